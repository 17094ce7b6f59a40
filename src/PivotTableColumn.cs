using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// A column of the Pivot Table: a data field shown as a row group, a pivot or a summary. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the table forwards to its element.
    /// </summary>
    public class PivotTableColumn : IPivotTableColumn, IUtility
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

        /// <summary>The data field of the data source the column is bound to.</summary>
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

        /// <summary>The column's header text.</summary>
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
        PivotTableColumnDataType _dataType = PivotTableColumnDataType.String;

        /// <summary>The data type of the column's values.</summary>
        [JsonPropertyName("dataType")]
        [JsonIgnore]
        [DefaultValue("string")]
        public PivotTableColumnDataType DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                var oldValue = this._dataType;
                this._dataType = value;
                this.NotifyPropertyChanged("DataType", "dataType", oldValue, value, true);
            }
        }
        PivotTableColumnAlign _align = PivotTableColumnAlign.Left;

        /// <summary>The alignment of the column's cells.</summary>
        [JsonPropertyName("align")]
        [JsonIgnore]
        [DefaultValue("left")]
        public PivotTableColumnAlign Align
        {
            get
            {
                return this._align;
            }
            set
            {
                var oldValue = this._align;
                this._align = value;
                this.NotifyPropertyChanged("Align", "align", oldValue, value, true);
            }
        }
        bool _group = false;

        /// <summary>Whether the column's values group the rows.</summary>
        [JsonPropertyName("group")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool Group
        {
            get
            {
                return this._group;
            }
            set
            {
                var oldValue = this._group;
                this._group = value;
                this.NotifyPropertyChanged("Group", "group", oldValue, value, false);
            }
        }
        bool _pivot = false;

        /// <summary>Whether the column's values become columns of the table.</summary>
        [JsonPropertyName("pivot")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool Pivot
        {
            get
            {
                return this._pivot;
            }
            set
            {
                var oldValue = this._pivot;
                this._pivot = value;
                this.NotifyPropertyChanged("Pivot", "pivot", oldValue, value, false);
            }
        }
        PivotTableColumnSummary _summary = PivotTableColumnSummary.Sum;

        /// <summary>The summary function applied to the column's values.</summary>
        [JsonPropertyName("summary")]
        [JsonIgnore]
        [DefaultValue("sum")]
        public PivotTableColumnSummary Summary
        {
            get
            {
                return this._summary;
            }
            set
            {
                var oldValue = this._summary;
                this._summary = value;
                this.NotifyPropertyChanged("Summary", "summary", oldValue, value, true);
            }
        }
    }
}
