using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// A conditional formatting rule applied to a numeric column's aggregates. Kept as a property bag: each setter records its value under the
    /// script-side name and raises PropertyChanged, which the table forwards to its element.
    /// </summary>
    public class PivotTableConditionalFormatting : IPivotTableConditionalFormatting, IUtility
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
        string _column = "";

        /// <summary>The data field of the column the rule applies to.</summary>
        [JsonPropertyName("column")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Column
        {
            get
            {
                return this._column;
            }
            set
            {
                var oldValue = this._column;
                this._column = value;
                this.NotifyPropertyChanged("Column", "column", oldValue, value, false);
            }
        }
        PivotTableConditionalFormattingCondition _condition = PivotTableConditionalFormattingCondition.LessThan;

        /// <summary>The condition a value is compared by.</summary>
        [JsonPropertyName("condition")]
        [JsonIgnore]
        [DefaultValue("lessThan")]
        public PivotTableConditionalFormattingCondition Condition
        {
            get
            {
                return this._condition;
            }
            set
            {
                var oldValue = this._condition;
                this._condition = value;
                this.NotifyPropertyChanged("Condition", "condition", oldValue, value, true);
            }
        }
        double _value = 0;

        /// <summary>The value compared with.</summary>
        [JsonPropertyName("value")]
        [JsonIgnore]
        [DefaultValue(0)]
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                var oldValue = this._value;
                this._value = value;
                this.NotifyPropertyChanged("Value", "value", oldValue, value, false);
            }
        }
        PivotTableConditionalFormattingFontFamily _fontFamily = PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS;

        /// <summary>The font family of matching cells.</summary>
        [JsonPropertyName("fontFamily")]
        [JsonIgnore]
        [DefaultValue("The default fontFamily as set in CSS")]
        public PivotTableConditionalFormattingFontFamily FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                var oldValue = this._fontFamily;
                this._fontFamily = value;
                this.NotifyPropertyChanged("FontFamily", "fontFamily", oldValue, value, true);
            }
        }
        PivotTableConditionalFormattingFontSize _fontSize = PivotTableConditionalFormattingFontSize.Fourtheenpx;

        /// <summary>The font size of matching cells.</summary>
        [JsonPropertyName("fontSize")]
        [JsonIgnore]
        [DefaultValue("14px")]
        public PivotTableConditionalFormattingFontSize FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                var oldValue = this._fontSize;
                this._fontSize = value;
                this.NotifyPropertyChanged("FontSize", "fontSize", oldValue, value, true);
            }
        }
        string _highlight = "";

        /// <summary>The background color of matching cells.</summary>
        [JsonPropertyName("highlight")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Highlight
        {
            get
            {
                return this._highlight;
            }
            set
            {
                var oldValue = this._highlight;
                this._highlight = value;
                this.NotifyPropertyChanged("Highlight", "highlight", oldValue, value, false);
            }
        }
    }
}
