using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// A column of the Pivot Table: a data field shown as a row group, a pivot or a summary. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the table forwards to its element.
    /// </summary>
    public class PivotTableColumn : SettingsObject, IPivotTableColumn
    {
        private string _dataField = "";
        /// <summary>The data field of the data source the column is bound to.</summary>
        [JsonIgnore]
        public string DataField { get => _dataField; set => Set(ref _dataField, value); }

        private string _label = "";
        /// <summary>The column's header text.</summary>
        [JsonIgnore]
        public string Label { get => _label; set => Set(ref _label, value); }

        private PivotTableColumnDataType _dataType = PivotTableColumnDataType.String;
        /// <summary>The data type of the column's values.</summary>
        [JsonIgnore]
        public PivotTableColumnDataType DataType { get => _dataType; set => Set(ref _dataType, value); }

        private PivotTableColumnAlign _align = PivotTableColumnAlign.Left;
        /// <summary>The alignment of the column's cells.</summary>
        [JsonIgnore]
        public PivotTableColumnAlign Align { get => _align; set => Set(ref _align, value); }

        private bool _group = false;
        /// <summary>Whether the column's values group the rows.</summary>
        [JsonIgnore]
        public bool Group { get => _group; set => Set(ref _group, value); }

        private bool _pivot = false;
        /// <summary>Whether the column's values become columns of the table.</summary>
        [JsonIgnore]
        public bool Pivot { get => _pivot; set => Set(ref _pivot, value); }

        private PivotTableColumnSummary _summary = PivotTableColumnSummary.Sum;
        /// <summary>The summary function applied to the column's values.</summary>
        [JsonIgnore]
        public PivotTableColumnSummary Summary { get => _summary; set => Set(ref _summary, value); }
    }
}
