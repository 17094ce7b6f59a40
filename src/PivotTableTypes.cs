using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public interface IPivotTableProperties
    {
    }

    /// <summary>
    /// A column of the table. The component resends its columns through this interface, so it
    /// names Properties.
    /// </summary>
    public interface IPivotTableColumn
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    /// <summary>A conditional formatting rule, resent through this interface like the columns.</summary>
    public interface IPivotTableConditionalFormatting
    {
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }
    }

    // Enums held by the settings objects are written by member name ("Sum"), which the script
    // glue maps to the widget's text through the component's mapping table.

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableColumnAlign
    {
        Center,
        Left,
        Right
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableColumnDataType
    {
        Boolean,
        Date,
        Number,
        String
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableColumnSummary
    {
        Avg,
        Count,
        Max,
        Median,
        Min,
        Product,
        Stdev,
        Stdevp,
        Sum,
        Var,
        Varp
    }

    public enum PivotTableColumnTotalsPosition
    {
        Near,
        Far
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableConditionalFormattingCondition
    {
        Between,
        Equal,
        GreaterThan,
        LessThan,
        NotEqual
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableConditionalFormattingFontFamily
    {
        ThedefaultfontFamilyassetinCSS,
        Arial,
        CourierNew,
        Georgia,
        TimesNewRoman,
        Verdana
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum PivotTableConditionalFormattingFontSize
    {
        Eightpx,
        Ninepx,
        Tenpx,
        Elevenpx,
        Twelvepx,
        Thirteenpx,
        Fourtheenpx,
        Fifteenpx,
        Sixteenpx
    }

    public enum PivotTableDesignerPosition
    {
        Near,
        Far
    }

    public enum PivotTableDrillDownDataExport
    {
        Null,
        Xlsx,
        Pdf,
        Html,
        Json,
        Csv,
        Tsv,
        Xml
    }

    public enum PivotTableGroupLayout
    {
        Classic,
        Default
    }

    public enum PivotTableRowTotalsPosition
    {
        Near,
        Far
    }

    public enum PivotTableSelectionMode
    {
        Many,
        Extended,
        Cell
    }

    public enum PivotTableSortMode
    {
        None,
        One,
        Many
    }
}
