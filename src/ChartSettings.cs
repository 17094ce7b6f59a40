using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Value formatting of a chart group or series. Its owner listens to PropertyChanged and
    /// records each change under "formatSettings_" plus the camel-cased name.
    /// </summary>
    public class ChartFormatSettings : SettingsObject
    {
        private int? _decimalPlaces = null;
        /// <summary>The number of decimal places shown.</summary>
        [JsonIgnore]
        public int? DecimalPlaces { get => _decimalPlaces; set => Set(ref _decimalPlaces, value); }

        private string _prefix = "";
        /// <summary>The text put before each value.</summary>
        [JsonIgnore]
        public string Prefix { get => _prefix; set => Set(ref _prefix, value); }
    }

    /// <summary>The value axis of a chart group; its owner forwards changes as "valueAxis_" keys.</summary>
    public class ChartValueAxis : SettingsObject
    {
        private object _min = null;
        /// <summary>The axis' minimum value.</summary>
        [JsonIgnore]
        public object Min { get => _min; set => Set(ref _min, value); }
    }

    /// <summary>The x axis of a chart group; its owner forwards changes as "xAxis_" keys.</summary>
    public class ChartXAxis : SettingsObject
    {
        private string _dataField = "";
        /// <summary>The data field the axis is bound to.</summary>
        [JsonIgnore]
        public string DataField { get => _dataField; set => Set(ref _dataField, value); }
    }

    /// <summary>The labels of a series, recorded whole under "labels".</summary>
    public class ChartLabels : SettingsObject
    {
    }
}
