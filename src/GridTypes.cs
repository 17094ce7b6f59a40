using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IGridProperties
    {
    }

    /// <summary>A column held in Grid.Columns. Serialized through this interface, so it names Properties.</summary>
    public interface IGridColumn : IUtility
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>A row held in Grid.Rows. Serialized through this interface, so it names Properties.</summary>
    public interface IGridRow : IUtility
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    // The grid's enums, as the mapping text in Grid.2.cs names them. They are written by member
    // name ("DblClick"), which the script glue maps to the element's text ("dblClick").
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridAppearanceAutoGenerateRowLabelMode { Number, Letter }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridAppearanceAutoGenerateColumnLabelMode { Number, Letter }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridResizeMode { None, Split, GrowAndShrink }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridClipboardAutoFillMode { None, Copy, FillSeries }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum HorizontalAlignment { Left, Center, Right }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridColumnSortOrder { Asc, Desc, Null }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridColumnSummary { Sum, Min, Max, Avg, Count, Median, Stdev, Stdevp, Var, Varp }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridConditionalFormattingCondition { Between, Equal, GreaterThan, LessThan, NotEqual }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridDataExportPageOrientation { Landscape, Portrait }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridDataSourceSettingsSanitizeHTML { All, BlackList, None }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridDataSourceSettingsDataFieldDataType { String, Date, Boolean, Number, Array, Any }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridDataSourceSettingsDataSourceType { Array, Json, Xml, Csv, Tsv }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridEditingAction { None, Click, DblClick }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridCommandDisplayMode { Label, Icon, LabelAndIcon }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum Position { Near, Far }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridEditingMode { Cell, Row }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridEditingAddNewRowDisplayMode { Row, Button }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridFilteringFilterRowApplyMode { Auto, Click }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridFilteringFilterMenuMode { Default, Excel }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridGroupingExpandMode { ButtonClick, RowClick }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridGroupingRenderMode { Basic, Compact, Advanced }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridPagerAutoEllipsis { None, Before, After, Both }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum Scrolling { Physical, Virtual, Infinite, Deferred }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridSelectionMode { One, Many, Extended }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridSelectionAction { None, Click, DoubleClick }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridSelectionCheckBoxesSelectAllMode { None, Page, All }
    [JsonConverter(typeof(JsonStringEnumConverter))] public enum GridSortingMode { One, Many }
}
