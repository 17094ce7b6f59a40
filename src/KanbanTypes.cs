using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IKanbanProperties
    {
    }

    /// <summary>
    /// The board resends its columns, swimlanes and users through these interfaces, so they name
    /// Properties.
    /// </summary>
    public interface IKanbanColumn
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    public interface IKanbanSwimlane
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    public interface IKanbanUser
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>
    /// Held by a column (a settings object), so it is written by member name ("Horizontal"), which
    /// the script glue maps to the widget's text through the board's mapping table.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))]
    public enum KanbanColumnOrientation
    {
        Vertical,
        Horizontal
    }

    public enum KanbanHeaderPosition
    {
        None,
        Top,
        Bottom
    }

    public enum KanbanHierarchy
    {
        Columns,
        Tabs
    }

    public enum KanbanSelectionMode
    {
        ZeroOrOne,
        ZeroOrManyExtended
    }

    public enum KanbanTaskPosition
    {
        All,
        Leaf
    }
}
