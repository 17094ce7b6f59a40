/*
 * Declares the shapes and enums that the grid's settings types use. IGridColumn and IGridRow each
 * extend IUtility and require a string-keyed Properties dictionary, written to JSON as
 * "properties". Each enum is tagged with EnumMemberConverter, so System.Text.Json uses that
 * converter instead of its default numeric form.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Declares no members, so any type can implement it without adding code.
    /// </summary>
    public interface IGridProperties
    {
    }

    /// <summary>A column held in Grid.Columns. Serialized through this interface, so it names Properties.</summary>
    public interface IGridColumn : IUtility
    {
        /// <summary>
        /// The values are typed as object, so System.Text.Json writes each one by its runtime type.
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>A row held in Grid.Rows. Serialized through this interface, so it names Properties.</summary>
    public interface IGridRow : IUtility
    {
        /// <summary>
        /// Same contract as IGridColumn.Properties: a string-keyed map written under the JSON name
        /// "properties".
        /// </summary>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    // The grid's enums, as the mapping text in Grid.2.cs names them. They are written by member
    // name ("DblClick"), which the script glue maps to the element's text ("dblClick").
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridAppearanceAutoGenerateRowLabelMode { Number, Letter }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridAppearanceAutoGenerateColumnLabelMode { Number, Letter }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridResizeMode { None, Split, GrowAndShrink }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridClipboardAutoFillMode { None, Copy, FillSeries }
    [JsonConverter(typeof(EnumMemberConverter))] public enum HorizontalAlignment { Left, Center, Right }
    /// <summary>
    /// Null is an ordinary member name here; GridColumn uses it as its SortOrder default.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridColumnSortOrder { Asc, Desc, Null }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridColumnSummary { Sum, Min, Max, Avg, Count, Median, Stdev, Stdevp, Var, Varp }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridConditionalFormattingCondition { Between, Equal, GreaterThan, LessThan, NotEqual }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridDataExportPageOrientation { Landscape, Portrait }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridDataSourceSettingsSanitizeHTML { All, BlackList, None }
    /// <summary>
    /// String is a member here, while GridColumn.DataType holds its type as plain text.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridDataSourceSettingsDataFieldDataType { String, Date, Boolean, Number, Array, Any }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridDataSourceSettingsDataSourceType { Array, Json, Xml, Csv, Tsv }
    /// <summary>
    /// DblClick here and DoubleClick in GridSelectionAction are different spellings, so the two
    /// enums' member names do not match.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridEditingAction { None, Click, DblClick }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridCommandDisplayMode { Label, Icon, LabelAndIcon }
    /// <summary>
    /// Position has only Near and Far; the settings that need a third value use LayoutPosition
    /// instead.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))] public enum Position { Near, Far }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridEditingMode { Cell, Row }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridEditingAddNewRowDisplayMode { Row, Button }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridFilteringFilterRowApplyMode { Auto, Click }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridFilteringFilterMenuMode { Default, Excel }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridGroupingExpandMode { ButtonClick, RowClick }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridGroupingRenderMode { Basic, Compact, Advanced }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridPagerAutoEllipsis { None, Before, After, Both }
    [JsonConverter(typeof(EnumMemberConverter))] public enum Scrolling { Physical, Virtual, Infinite, Deferred }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridSelectionMode { One, Many, Extended }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridSelectionAction { None, Click, DoubleClick }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridSelectionCheckBoxesSelectAllMode { None, Page, All }
    [JsonConverter(typeof(EnumMemberConverter))] public enum GridSortingMode { One, Many }
}
