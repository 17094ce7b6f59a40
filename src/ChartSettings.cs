using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Value formatting of a chart group or series. Its owner listens to PropertyChanged and
    /// records each change under "formatSettings_" plus the camel-cased name.
    /// </summary>
    public class ChartFormatSettings
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }

            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        private int? _decimalPlaces;

        /// <summary>The number of decimal places shown.</summary>
        [JsonPropertyName("decimalPlaces")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue((string)null)]
        public int? DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                var oldValue = _decimalPlaces;
                _decimalPlaces = value;
                NotifyPropertyChanged("DecimalPlaces", "decimalPlaces", oldValue, value, false);
            }
        }

        private string _prefix = "";

        /// <summary>The text put before each value.</summary>
        [JsonPropertyName("prefix")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Prefix
        {
            get
            {
                return _prefix;
            }
            set
            {
                var oldValue = _prefix;
                _prefix = value;
                NotifyPropertyChanged("Prefix", "prefix", oldValue, value, false);
            }
        }
    }

    /// <summary>The value axis of a chart group; its owner forwards changes as "valueAxis_" keys.</summary>
    public class ChartValueAxis
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }

            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        private object _min;

        /// <summary>The axis' minimum value.</summary>
        [JsonPropertyName("min")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue((string)null)]
        public object Min
        {
            get
            {
                return _min;
            }
            set
            {
                var oldValue = _min;
                _min = value;
                NotifyPropertyChanged("Min", "min", oldValue, value, false);
            }
        }
    }

    /// <summary>The x axis of a chart group; its owner forwards changes as "xAxis_" keys.</summary>
    public class ChartXAxis
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }

            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        private string _dataField = "";

        /// <summary>The data field the axis is bound to.</summary>
        [JsonPropertyName("dataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string DataField
        {
            get
            {
                return _dataField;
            }
            set
            {
                var oldValue = _dataField;
                _dataField = value;
                NotifyPropertyChanged("DataField", "dataField", oldValue, value, false);
            }
        }
    }

    /// <summary>The labels of a series, recorded whole under "labels".</summary>
    public class ChartLabels
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
    }
}
