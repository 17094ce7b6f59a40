using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// A field the query builder offers for its conditions. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the query builder forwards to its element.
    /// </summary>
    public class QueryBuilderField : SettingsObject, IQueryBuilderField
    {
        private string _dataField = "";
        /// <summary>The data field the conditions test.</summary>
        [JsonIgnore]
        public string DataField { get => _dataField; set => Set(ref _dataField, value); }

        private string _label = "";
        /// <summary>The field's text in the builder.</summary>
        [JsonIgnore]
        public string Label { get => _label; set => Set(ref _label, value); }

        private string _dataType = "string";
        /// <summary>The data type of the field's values, which decides the operators offered.</summary>
        [JsonIgnore]
        public string DataType { get => _dataType; set => Set(ref _dataType, value); }
    }
}
