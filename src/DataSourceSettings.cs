using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Smart.Blazor;

namespace Smart.Blazor
{

    /// <summary>
    /// A helper object defining the settings of a a Card DataSource.
    /// </summary>
    public class DataSourceSettings : Smart.Blazor.IDataSourceSettings, Smart.Blazor.IUtility
    {
        /// <summary>
        /// Generated lazily on first read, so the id exists only after something asks for it; a
        /// value set beforehand replaces the generated one.
        /// </summary>
        string uid;

        /// <summary>
        /// Gets/sets the unique element id.
        /// </summary>
        [JsonIgnore]
        public virtual string UID {
            get {
                if (this.uid == null)
                {
                    this.uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

                return this.uid;
            }
            set {
                this.uid = value;
            }
        }

        public void Initialize(BaseComponent component) {
            // Registration uses the UID as its key, so two settings objects with the same UID on
            // one component make Add throw.
            component.customCallbacks.Add(this.UID, this);
        }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Dictionary of properties for serialization.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties {get;set;}

        /// <summary>
        /// Only assigned values enter Properties; an object whose properties are never set keeps
        /// Properties null, and recursive storage setup then fails on it.
        /// </summary>
        void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) {
            if (this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            // Entries are keyed by the camelCase script name, and assigning a value equal to the
            // old one still records it and raises PropertyChanged.
            this.Properties[instancePropertyName] = newValue;

            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        bool _autoGenerateColumns = false;

		/// <summary>Enable or disable the automatic generation of columns.</summary>
		[JsonPropertyName("autoGenerateColumns")]
		[JsonIgnore]
		[DefaultValue(false)]
		public bool AutoGenerateColumns {
			get {
				return _autoGenerateColumns;
			}
			set {
				var oldValue = _autoGenerateColumns;
				_autoGenerateColumns = value;
				NotifyPropertyChanged("AutoGenerateColumns", "autoGenerateColumns", oldValue, value, false);
			}
		}

		string _childrenDataField = "";

		/// <summary>Sets the name of the children field in the Card source.</summary>
		[JsonPropertyName("childrenDataField")]
		[JsonIgnore]
		[DefaultValue("")]
		public string ChildrenDataField {
			get {
				return _childrenDataField;
			}
			set {
				var oldValue = _childrenDataField;
				_childrenDataField = value;
				NotifyPropertyChanged("ChildrenDataField", "childrenDataField", oldValue, value, false);
			}
		}

		string _root = "";

		/// <summary>Specifies the root of the source.</summary>
		[JsonPropertyName("root")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Root {
			get {
				return _root;
			}
			set {
				var oldValue = _root;
				_root = value;
				NotifyPropertyChanged("Root", "root", oldValue, value, false);
			}
		}

		DataSourceSettingsSanitizeHTML _sanitizeHTML = DataSourceSettingsSanitizeHTML.BlackList;

		/// <summary>Sets whether field values should be sanitized from malicious scripts and tags.</summary>
		[JsonPropertyName("sanitizeHTML")]
		[JsonIgnore]
		[DefaultValue("blackList")]
		public DataSourceSettingsSanitizeHTML SanitizeHTML {
			get {
				return _sanitizeHTML;
			}
			set {
				var oldValue = _sanitizeHTML;
				_sanitizeHTML = value;
				// The last argument marks enum values, so listeners can convert the enum to its
				// script string.
				NotifyPropertyChanged("SanitizeHTML", "sanitizeHTML", oldValue, value, true);
			}
		}

		string _record = "";

		/// <summary>Sets an the collection of a database like source (JSON file, Firebase), which is the source of the records.</summary>
		[JsonPropertyName("record")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Record {
			get {
				return _record;
			}
			set {
				var oldValue = _record;
				_record = value;
				NotifyPropertyChanged("Record", "record", oldValue, value, false);
			}
		}

		/// <summary>
		/// The default is an empty array shared by nothing else; a caller who mutates the assigned
		/// array in place raises no change notification.
		/// </summary>
		string[] _groupBy = new string[] { };

		/// <summary>Sets the source's fields, which are used to group Cards. Format: ["state"] - flat grouping; [["state", "city"]] - nested grouping; [["state", "type"], ["client", "contact"]] - multiple groupings.</summary>
		[JsonPropertyName("groupBy")]
		[JsonIgnore]
		[DefaultValue(new string[] { })]
		public string[] GroupBy {
			get {
				return _groupBy;
			}
			set {
				var oldValue = _groupBy;
				_groupBy = value;
				NotifyPropertyChanged("GroupBy", "groupBy", oldValue, value, false);
			}
		}

		IEnumerable<IDataSourceSettingsDataField> _dataFields = null;

		/// <summary>Allows you to specify the bindable Card Item fields.</summary>
		[JsonPropertyName("dataFields")]
		[JsonIgnore]
		[DefaultValue((string)null)]
		public IEnumerable<IDataSourceSettingsDataField> DataFields {
			get {
				return _dataFields;
			}
			set {
				var oldValue = _dataFields;
				_dataFields = value;
				// The sequence is stored as given and is not copied, so later changes to its items
				// are not reported.
				NotifyPropertyChanged("DataFields", "dataFields", oldValue, value, false);
			}
		}

		DataSourceSettingsDataSourceType _dataSourceType = DataSourceSettingsDataSourceType.Array;

		/// <summary>Specifies the source type.</summary>
		[JsonPropertyName("dataSourceType")]
		[JsonIgnore]
		[DefaultValue("array")]
		public DataSourceSettingsDataSourceType DataSourceType {
			get {
				return _dataSourceType;
			}
			set {
				var oldValue = _dataSourceType;
				_dataSourceType = value;
				NotifyPropertyChanged("DataSourceType", "dataSourceType", oldValue, value, true);
			}
		}

		string _id = "";

		/// <summary>When the source specified is a database like source, this sets the collection id.</summary>
		[JsonPropertyName("id")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Id {
			get {
				return _id;
			}
			set {
				var oldValue = _id;
				_id = value;
				NotifyPropertyChanged("Id", "id", oldValue, value, false);
			}
		}

		string _keyDataField = "";

		/// <summary>Sets the name of the key (id) field in the Card source.</summary>
		[JsonPropertyName("keyDataField")]
		[JsonIgnore]
		[DefaultValue("")]
		public string KeyDataField {
			get {
				return _keyDataField;
			}
			set {
				var oldValue = _keyDataField;
				_keyDataField = value;
				NotifyPropertyChanged("KeyDataField", "keyDataField", oldValue, value, false);
			}
		}

		string _parentDataField = "";

		/// <summary>Sets the name of the parent field in the Card source.</summary>
		[JsonPropertyName("parentDataField")]
		[JsonIgnore]
		[DefaultValue("")]
		public string ParentDataField {
			get {
				return _parentDataField;
			}
			set {
				var oldValue = _parentDataField;
				_parentDataField = value;
				NotifyPropertyChanged("ParentDataField", "parentDataField", oldValue, value, false);
			}
		}

		string _mapChar = ".";

		/// <summary>Specifies the joining character of the sub-fields in a group under 'expanded'.</summary>
		[JsonPropertyName("mapChar")]
		[JsonIgnore]
		[DefaultValue(".")]
		public string MapChar {
			get {
				return _mapChar;
			}
			set {
				var oldValue = _mapChar;
				_mapChar = value;
				NotifyPropertyChanged("MapChar", "mapChar", oldValue, value, false);
			}
		}

		/// <summary>
		/// VirtualDataSource and VirtualDataSourceOnExpand are stored as plain objects, with no
		/// callback name registered for them, unlike FormatFunction.
		/// </summary>
		object _virtualDataSource = null;

		/// <summary>When in a 'virtualized' mode, sets the virtual mode data source. Calling that virtualDataSource function in the callback adds data to the current items.</summary>
		[JsonPropertyName("virtualDataSource")]
		[JsonIgnore]
		[DefaultValue((string)null)]
		public object VirtualDataSource {
			get {
				return _virtualDataSource;
			}
			set {
				var oldValue = _virtualDataSource;
				_virtualDataSource = value;
				NotifyPropertyChanged("VirtualDataSource", "virtualDataSource", oldValue, value, false);
			}
		}

		object _virtualDataSourceOnExpand = null;

		/// <summary>When in a 'virtualized' mode with 'grouped' mode, sets the virtual mode data source on an expanded group. Calling that virtualDataSourceOnExpand function in the callback adds data to the expanded group.</summary>
		[JsonPropertyName("virtualDataSourceOnExpand")]
		[JsonIgnore]
		[DefaultValue((string)null)]
		public object VirtualDataSourceOnExpand {
			get {
				return _virtualDataSourceOnExpand;
			}
			set {
				var oldValue = _virtualDataSourceOnExpand;
				_virtualDataSourceOnExpand = value;
				NotifyPropertyChanged("VirtualDataSourceOnExpand", "virtualDataSourceOnExpand", oldValue, value, false);
			}
		}
    }
}
