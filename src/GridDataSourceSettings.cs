/*
 * Holds a grid's data-source options as typed properties, and every setter records the new value
 * and raises a change event. Each setter passes its PascalCase name, a camelCase key, the old and
 * new values and an enum flag to NotifyPropertyChanged. That method writes the value into the
 * Properties dictionary under the camelCase key and then invokes PropertyChanged. Every typed
 * property is marked JsonIgnore and Properties is not, so System.Text.Json serializes only
 * Properties, and the JSON carries just the options that have been assigned, not the field
 * defaults. UID and Initialize let the object register itself with a component under a generated
 * identifier.
 */
using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.Collections;
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// The getters read only the private fields and Properties is written but never read here, so
    /// editing the dictionary directly does not change what any getter returns.
    /// </summary>
    public class GridDataSourceSettings : IGridDataSourceSettings
    {
        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
       

        /// <summary>
        /// Null until UID is first read or assigned; afterwards it caches the identifier.
        /// </summary>
        private string uid;

        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                // Generated lazily and cached, so repeated reads return the same string; assigning
                // null makes the next read generate a fresh one.
                if (uid == null)
                    uid = "Smart" + UniqueIDGenerator.Instance.Generate;

                return uid;
            }
            set
            {
                uid = value;
            }
        }

        public void Initialize(BaseComponent component)
        {
            // The key is the UID value at call time; a later UID assignment does not change the
            // key already added, so set a custom UID before calling this.
            component.customCallbacks.Add(UID, this);
        }

        /// <summary>
        /// Uses the nested six-argument delegate declared at the end of the class, which inside
        /// this class takes precedence over System.ComponentModel.PropertyChangedEventHandler, so
        /// subscribers receive both names, both values and the enum flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            // Properties starts null and is created on the first change, so an object that never
            // had a property assigned keeps a null dictionary.
            if (Properties == null)
                Properties = new Dictionary<string, object>();

            // The indexer overwrites any earlier entry, so only the latest value per key is kept;
            // no equality check is made, so assigning the same value again still rewrites the
            // entry and raises the event.
            Properties[instancePropertyName] = newValue;

            // Raised only after the dictionary is updated, so a handler that reads Properties
            // already sees the new value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        /// <summary>
        /// Field initializers like this one supply the starting values; the DefaultValue attributes
        /// are metadata only and set nothing.
        /// </summary>
        private bool _autoGenerateColumns = false;

        [JsonPropertyName("autoGenerateColumns")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool AutoGenerateColumns
        {
            get
            {
                return this._autoGenerateColumns;
            }
            set
            {
                var oldValue = this._autoGenerateColumns;
                this._autoGenerateColumns = value;

                 // isEnum is false for plain values; in this class only the SanitizeHTML and
                 // DataSourceType setters pass true.
                 NotifyPropertyChanged("AutoGenerateColumns", "autoGenerateColumns", oldValue, value, false);

            }
        }

        private string _childrenDataField = "";

        [JsonPropertyName("childrenDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string ChildrenDataField
        {
            get
            {
                return this._childrenDataField;
            }
            set
            {
                var oldValue = this._childrenDataField;
                this._childrenDataField = value;

                 NotifyPropertyChanged("ChildrenDataField", "childrenDataField", oldValue, value, false);

            }
        }

        private GridDataSourceSettingsSanitizeHTML _sanitizeHTML = GridDataSourceSettingsSanitizeHTML.BlackList;

        [JsonPropertyName("sanitizeHTML")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("blackList")]
        public GridDataSourceSettingsSanitizeHTML SanitizeHTML
        {
            get
            {
                return this._sanitizeHTML;
            }
            set
            {
                var oldValue = this._sanitizeHTML;
                this._sanitizeHTML = value;

                 // The enum value is boxed to object for the dictionary and the event, and the
                 // true flag marks it as an enum member rather than a string or number.
                 NotifyPropertyChanged("SanitizeHTML", "sanitizeHTML", oldValue, value, true);

            }
        }

        private string _root = "";

        [JsonPropertyName("root")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Root
        {
            get
            {
                return this._root;
            }
            set
            {
                var oldValue = this._root;
                this._root = value;

                 NotifyPropertyChanged("Root", "root", oldValue, value, false);

            }
        }

        private string _record = "";

        [JsonPropertyName("record")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Record
        {
            get
            {
                return this._record;
            }
            set
            {
                var oldValue = this._record;
                this._record = value;

                 NotifyPropertyChanged("Record", "record", oldValue, value, false);

            }
        }

        /// <summary>
        /// Starts as an empty array rather than null.
        /// </summary>
        private string[] _groupBy = new string[] { };

        [JsonPropertyName("groupBy")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(new string[] { })]
        public string[] GroupBy
        {
            get
            {
                return this._groupBy;
            }
            set
            {
                var oldValue = this._groupBy;
                this._groupBy = value;

                 // Only replacing the array raises a change; writing into its elements leaves the
                 // field and the Properties entry pointing at the same array, with no
                 // notification.
                 NotifyPropertyChanged("GroupBy", "groupBy", oldValue, value, false);

            }
        }

        /// <summary>
        /// Starts null, unlike the string fields, which start empty.
        /// </summary>
        private IEnumerable<IGridDataSourceSettingsDataField> _dataFields = null;

        [JsonPropertyName("dataFields")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(null)]
        public IEnumerable<IGridDataSourceSettingsDataField> DataFields
        {
            get
            {
                return this._dataFields;
            }
            set
            {
                var oldValue = this._dataFields;
                this._dataFields = value;

                 // The sequence is stored as given; this object does not subscribe to the events
                 // of the data fields inside it, so changing a data field after assignment raises
                 // nothing here.
                 NotifyPropertyChanged("DataFields", "dataFields", oldValue, value, false);

            }
        }

        private GridDataSourceSettingsDataSourceType _dataSourceType = GridDataSourceSettingsDataSourceType.Array;

        [JsonPropertyName("dataSourceType")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("array")]
        public GridDataSourceSettingsDataSourceType DataSourceType
        {
            get
            {
                return this._dataSourceType;
            }
            set
            {
                var oldValue = this._dataSourceType;
                this._dataSourceType = value;

                 NotifyPropertyChanged("DataSourceType", "dataSourceType", oldValue, value, true);

            }
        }

        private string _id = "";

        [JsonPropertyName("id")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                var oldValue = this._id;
                this._id = value;

                 NotifyPropertyChanged("Id", "id", oldValue, value, false);

            }
        }

        private string _keyDataField = "";

        [JsonPropertyName("keyDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string KeyDataField
        {
            get
            {
                return this._keyDataField;
            }
            set
            {
                var oldValue = this._keyDataField;
                this._keyDataField = value;

                 NotifyPropertyChanged("KeyDataField", "keyDataField", oldValue, value, false);

            }
        }

        private string _parentDataField = "";

        [JsonPropertyName("parentDataField")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string ParentDataField
        {
            get
            {
                return this._parentDataField;
            }
            set
            {
                var oldValue = this._parentDataField;
                this._parentDataField = value;

                 NotifyPropertyChanged("ParentDataField", "parentDataField", oldValue, value, false);

            }
        }

        /// <summary>
        /// The default separator is a single period.
        /// </summary>
        private string _mapChar = ".";

        [JsonPropertyName("mapChar")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(".")]
        public string MapChar
        {
            get
            {
                return this._mapChar;
            }
            set
            {
                var oldValue = this._mapChar;
                this._mapChar = value;

                 NotifyPropertyChanged("MapChar", "mapChar", oldValue, value, false);

            }
        }

        private object _virtualDataSource = null;

        [JsonPropertyName("virtualDataSource")]
        [JsonIgnore]
        [DefaultValue(null)]
        public object VirtualDataSource
        {
            get
            {
                return this._virtualDataSource;
            }
            set
            {
                var oldValue = this._virtualDataSource;
                this._virtualDataSource = value;

                 // The untyped value, including null, is recorded in Properties without
                 // inspection.
                 NotifyPropertyChanged("VirtualDataSource", "virtualDataSource", oldValue, value, false);

            }
        }

        private object _virtualDataSourceOnExpand = null;

        [JsonPropertyName("virtualDataSourceOnExpand")]
        [JsonIgnore]
        [DefaultValue(null)]
        public object VirtualDataSourceOnExpand
        {
            get
            {
                return this._virtualDataSourceOnExpand;
            }
            set
            {
                var oldValue = this._virtualDataSourceOnExpand;
                this._virtualDataSourceOnExpand = value;

                 NotifyPropertyChanged("VirtualDataSourceOnExpand", "virtualDataSourceOnExpand", oldValue, value, false);

            }
        }


        /// <summary>
        /// Carries both the PascalCase propertyName and the camelCase instancePropertyName used as
        /// the Properties key, for example "KeyDataField" and "keyDataField".
        /// </summary>
        public delegate void PropertyChangedEventHandler(
            object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
    }
}
