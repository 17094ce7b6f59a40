using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// A field the query builder offers for its conditions. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the query builder forwards to its element.
    /// </summary>
    public class QueryBuilderField : IQueryBuilderField, IUtility
    {
        string uid;
        [JsonIgnore]
        public virtual string UID
        {
            get { if (uid == null) { uid = "Smart" + UniqueIDGenerator.Instance.Generate; } return uid; }
            set { uid = value; }
        }

        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        /// <summary>Notifies the component when a property has changed.</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>Keeps track of the properties that were set.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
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
        string _dataField = "";

        /// <summary>The data field the conditions test.</summary>
        [JsonPropertyName("dataField")]
        [JsonIgnore]
        [DefaultValue("")]
        public string DataField
        {
            get
            {
                return this._dataField;
            }
            set
            {
                var oldValue = this._dataField;
                this._dataField = value;
                this.NotifyPropertyChanged("DataField", "dataField", oldValue, value, false);
            }
        }
        string _label = "";

        /// <summary>The field's text in the builder.</summary>
        [JsonPropertyName("label")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                var oldValue = this._label;
                this._label = value;
                this.NotifyPropertyChanged("Label", "label", oldValue, value, false);
            }
        }
        string _dataType = "string";

        /// <summary>The data type of the field's values, which decides the operators offered.</summary>
        [JsonPropertyName("dataType")]
        [JsonIgnore]
        [DefaultValue("string")]
        public string DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                var oldValue = this._dataType;
                this._dataType = value;
                this.NotifyPropertyChanged("DataType", "dataType", oldValue, value, false);
            }
        }
        System.Action<object> _formatFunction = null;

        /// <summary>Formats the field's values; the widget calls it with the value.</summary>
        [JsonIgnore]
        [DefaultValue((string)null)]
        public System.Action<object> FormatFunction
        {
            get
            {
                return this._formatFunction;
            }
            set
            {
                var oldValue = this._formatFunction;
                this._formatFunction = value;
                // The script receives "UID|FormatFunctionHandler" and calls the handler below
                // through the component's OnCustomCallback.
                this.NotifyPropertyChanged("FormatFunction", "formatFunction", oldValue, this.UID + "|FormatFunctionHandler", false);
            }
        }

        public void FormatFunctionHandler(object value)
        {
            if (this.FormatFunction != null)
            {
                this.FormatFunction(value);
            }
        }
    }
}
