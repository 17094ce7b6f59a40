using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Column description kept as a property bag; each setter records its value under the
    /// script-side name and raises PropertyChanged.
    /// </summary>
    public class KanbanColumn : IKanbanColumn, IUtility
    {
        string? uid;
        [JsonIgnore]
        public virtual string UID
        {
            // The id is created lazily on first read and then kept, so reading UID twice gives the
            // same value unless it is set.
            get { if (uid == null) { uid = "Smart" + UniqueIDGenerator.Instance.Generate; } return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Registers this column under its UID; calling it twice on the same component throws,
        /// because Dictionary.Add rejects a duplicate key.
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
        /// Properties holds only values that were set through a setter; defaults never assigned are
        /// absent from it.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object? oldValue, object? newValue, bool isEnum)
        {
            if(Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }
            // Stored under the camel-case script name, such as "addNewButton", not the C# name.
            Properties[instancePropertyName] = newValue;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        /// <summary>
        /// Fields start at their defaults without going through the setters, so a new column has
        /// Properties null until the first assignment.
        /// </summary>
        bool _addNewButton = true;

        /// <summary>
        /// A boolean property which determines whether new Task button will appear in the end of the column.
        /// </summary>
        [JsonPropertyName("addNewButton")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AddNewButton
        {
            get
            {
                return this._addNewButton;
            }
            set
            {
                var oldValue = this._addNewButton;

                this._addNewButton = value;
                this.NotifyPropertyChanged("AddNewButton", "addNewButton", oldValue, value, false);
            }
        }
        bool _collapsed = false;

        /// <summary>
        /// If this is enabled, then the column will initialize collapsed
        /// </summary>
        [JsonPropertyName("collapsed")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool IsCollapsed
        {
            get
            {
                return this._collapsed;
            }
            set
            {
                var oldValue = this._collapsed;

                this._collapsed = value;
                // The reported name is "Collapsed", not the C# property name IsCollapsed; handlers
                // that match by name must use the first form.
                this.NotifyPropertyChanged("Collapsed", "collapsed", oldValue, value, false);
            }
        }
        bool _collapsible = true;

        /// <summary>
        /// A boolean property which determines whether the column is collapsible or not. A collapsible column shrinks to the size of its minimum allowed width (.expanded .column-in-column-wrapper class width).
        /// </summary>
        [JsonPropertyName("collapsible")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool Collapsible
        {
            get
            {
                return this._collapsible;
            }
            set
            {
                var oldValue = this._collapsible;

                this._collapsible = value;
                this.NotifyPropertyChanged("Collapsible", "collapsible", oldValue, value, false);
            }
        }
        IEnumerable<object>? _columns = null;

        /// <summary>
        /// Sets an Array of Columns to be rendered within the current column
        /// </summary>
        [JsonPropertyName("columns")]
        [JsonIgnore]
        [DefaultValue(null)]
        public IEnumerable<object>? Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                var oldValue = this._columns;

                this._columns = value;
                // The sequence is stored by reference, so later changes to the caller's collection
                // are not reported.
                this.NotifyPropertyChanged("Columns", "columns", oldValue, value, false);
            }
        }
        string _dataField = "";

        /// <summary>
        /// Sets the property from the data source to bind the renderered Tasks items to. It is used to determine the column of each Task. 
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
        /// A property that sets the text to be displayed within the column header.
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

        /// <summary>
        /// The only enum-valued setting here; the setter passes isEnum true so handlers can convert
        /// it.
        /// </summary>
        KanbanColumnOrientation _orientation = KanbanColumnOrientation.Vertical;

        /// <summary>
        /// Determines whether the column is oriented vertically or horizontally
        /// </summary>
        [JsonPropertyName("orientation")]
        [JsonIgnore]
        [DefaultValue("vertical")]
        public KanbanColumnOrientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                var oldValue = this._orientation;

                this._orientation = value;
                // The setter notifies even when the value is unchanged, as all the setters here
                // do.
                this.NotifyPropertyChanged("Orientation", "orientation", oldValue, value, true);
            }
        }
        bool _selected = false;

        /// <summary>
        /// A property that determines whether the column is already selected or not. Reflects the .selected class on the container element of the column
        /// </summary>
        [JsonPropertyName("selected")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                var oldValue = this._selected;

                this._selected = value;
                this.NotifyPropertyChanged("Selected", "selected", oldValue, value, false);
            }
        }
    }
}
