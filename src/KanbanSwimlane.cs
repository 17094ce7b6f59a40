using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Lane description with the same property-bag and change-notification pattern as the columns.
    /// </summary>
    public class KanbanSwimlane : IKanbanSwimlane, IUtility
    {
        string? uid;
        [JsonIgnore]
        public virtual string UID
        {
            // Same lazy id rule as the other utilities: created once on first read and kept unless
            // replaced.
            get { if (uid == null) { uid = "Smart" + UniqueIDGenerator.Instance.Generate; } return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Adds the lane under its UID; a second call on the same component throws on the duplicate
        /// key.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        /// <summary>Notifies the component when a property has changed.</summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>Keeps track of the properties of the component.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object>? Properties { get; set; }
        /// <summary>
        /// Creates the bag on first change, then records the value under its script-side key before
        /// raising the event.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object? oldValue, object? newValue, bool isEnum)
        {
            if(Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }
            Properties[instancePropertyName] = newValue;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        string _color = "";

        /// <summary>
        /// A property that sets the color of the lane.
        /// </summary>
        [JsonPropertyName("color")]
        [JsonIgnore]
        [DefaultValue("")]
        public string? Color
        {
            get
            {
                return this._color;
            }
            set
            {
                var oldValue = this._color;

                this._color = value;
                // Every assignment is recorded and reported, including one that repeats the
                // current color.
                this.NotifyPropertyChanged("Color", "color", oldValue, value, false);
            }
        }
        string _dataField = "";

        /// <summary>
        /// Sets the property from the data source to bind the renderered Task cards to. It is used to determine the lane of each Task card. 
        /// </summary>
        [JsonPropertyName("dataField")]
        [JsonIgnore]
        [DefaultValue("")]
        public string? DataField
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

        /// <summary>
        /// A property that sets the text to be displayed within the lane header.
        /// </summary>
        [JsonPropertyName("label")]
        [JsonIgnore]
        [DefaultValue("")]
        public string? Label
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
    }
}
