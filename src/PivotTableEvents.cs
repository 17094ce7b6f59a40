/*
 * Defines the Pivot Table's event payloads. Each of its nine events has a handler delegate, an
 * EventArgs class and an EventDetail class, and the EventArgs and the detail declare the same
 * properties under the same JSON names, so one payload fills either. Every property is typed
 * object, so when System.Text.Json reads a payload each value arrives as a JsonElement and must be
 * inspected, for example by its ValueKind, before use.
 */
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Handlers get the sender and the EventArgs; the detail class is not part of the delegate.
    /// </summary>
    public delegate void PivotTableCellClickedEventHandler(object sender, PivotTableCellClickedEventArgs args);

    /// <summary>
    /// Two keys, dataField and row, the same pair its detail class declares.
    /// </summary>
    public class PivotTableCellClickedEventArgs : EventArgs
    {
        [JsonPropertyName("dataField")]
        public object DataField { get; set; }

        [JsonPropertyName("row")]
        public object Row { get; set; }
    }

    /// <summary>The detail of the widget's 'cellClick' event.</summary>
    public class PivotTableCellClickEventDetail
    {
        [JsonPropertyName("dataField")]
        public object DataField { get; set; }

        [JsonPropertyName("row")]
        public object Row { get; set; }
    }

    public delegate void PivotTableChangedEventHandler(object sender, PivotTableChangedEventArgs args);

    /// <summary>
    /// Change carries a single key, type, and no other data about the change comes with it.
    /// </summary>
    public class PivotTableChangedEventArgs : EventArgs
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
    }

    /// <summary>The detail of the widget's 'change' event.</summary>
    public class PivotTableChangeEventDetail
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
    }

    public delegate void PivotTableColumnClickedEventHandler(object sender, PivotTableColumnClickedEventArgs args);

    /// <summary>
    /// Column click pairs columnDefinition with dataField, unlike the total-column events, which
    /// carry columnDefinition alone.
    /// </summary>
    public class PivotTableColumnClickedEventArgs : EventArgs
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }

        [JsonPropertyName("dataField")]
        public object DataField { get; set; }
    }

    /// <summary>The detail of the widget's 'columnClick' event.</summary>
    public class PivotTableColumnClickEventDetail
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }

        [JsonPropertyName("dataField")]
        public object DataField { get; set; }
    }

    public delegate void PivotTableCollapsedEventHandler(object sender, PivotTableCollapsedEventArgs args);

    /// <summary>
    /// Collapse and expand each carry one key, record, under the same name, so one handler body can
    /// read either args class the same way.
    /// </summary>
    public class PivotTableCollapsedEventArgs : EventArgs
    {
        [JsonPropertyName("record")]
        public object Record { get; set; }
    }

    /// <summary>The detail of the widget's 'collapse' event.</summary>
    public class PivotTableCollapseEventDetail
    {
        [JsonPropertyName("record")]
        public object Record { get; set; }
    }

    public delegate void PivotTableCollapseTotalColumnedEventHandler(object sender, PivotTableCollapseTotalColumnedEventArgs args);

    /// <summary>
    /// Holds just columnDefinition, as ExpandTotalColumned does.
    /// </summary>
    public class PivotTableCollapseTotalColumnedEventArgs : EventArgs
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }
    }

    /// <summary>The detail of the widget's 'collapseTotalColumn' event.</summary>
    public class PivotTableCollapseTotalColumnEventDetail
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }
    }

    public delegate void PivotTableExpandedEventHandler(object sender, PivotTableExpandedEventArgs args);

    /// <summary>
    /// Mirrors the single record key of PivotTableCollapsedEventArgs.
    /// </summary>
    public class PivotTableExpandedEventArgs : EventArgs
    {
        [JsonPropertyName("record")]
        public object Record { get; set; }
    }

    /// <summary>The detail of the widget's 'expand' event.</summary>
    public class PivotTableExpandEventDetail
    {
        [JsonPropertyName("record")]
        public object Record { get; set; }
    }

    public delegate void PivotTableExpandTotalColumnedEventHandler(object sender, PivotTableExpandTotalColumnedEventArgs args);

    /// <summary>
    /// Mirrors the collapse total column args; only the event differs.
    /// </summary>
    public class PivotTableExpandTotalColumnedEventArgs : EventArgs
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }
    }

    /// <summary>The detail of the widget's 'expandTotalColumn' event.</summary>
    public class PivotTableExpandTotalColumnEventDetail
    {
        [JsonPropertyName("columnDefinition")]
        public object ColumnDefinition { get; set; }
    }

    public delegate void PivotTableFilteredEventHandler(object sender, PivotTableFilteredEventArgs args);

    /// <summary>
    /// Filter holds action and filters; both are typed object, so the shape of the filter data is
    /// only known when it is read.
    /// </summary>
    public class PivotTableFilteredEventArgs : EventArgs
    {
        [JsonPropertyName("action")]
        public object Action { get; set; }

        [JsonPropertyName("filters")]
        public object Filters { get; set; }
    }

    /// <summary>The detail of the widget's 'filter' event.</summary>
    public class PivotTableFilterEventDetail
    {
        [JsonPropertyName("action")]
        public object Action { get; set; }

        [JsonPropertyName("filters")]
        public object Filters { get; set; }
    }

    public delegate void PivotTableSortedEventHandler(object sender, PivotTableSortedEventArgs args);

    /// <summary>
    /// Sort holds one key, columns, an object whose content must be read from its JsonElement.
    /// </summary>
    public class PivotTableSortedEventArgs : EventArgs
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }
    }

    /// <summary>The detail of the widget's 'sort' event.</summary>
    public class PivotTableSortEventDetail
    {
        [JsonPropertyName("columns")]
        public object Columns { get; set; }
    }
}
