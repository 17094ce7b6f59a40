using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IQueryBuilderProperties
    {
    }

    /// <summary>
    /// A field the query builder offers. The component resends its fields through this interface,
    /// so it names Properties.
    /// </summary>
    public interface IQueryBuilderField
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    public enum QueryBuilderApplyMode
    {
        Change,
        Immediately
    }

    public enum QueryBuilderFieldsMode
    {
        Dynamic,
        Static
    }
}
