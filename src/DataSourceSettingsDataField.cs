using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Smart.Blazor;

namespace Smart.Blazor
{

    /// <summary>
    /// A helper object defining the settings of a a Card DataSourceSettings Field.
    /// </summary>
    public class DataSourceSettingsDataField : Smart.Blazor.IDataSourceSettingsDataField, Smart.Blazor.IUtility
    {
        /// <summary>
        /// The same lazy UID pattern is used, so the id stays stable for the object's lifetime once
        /// it has been read.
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
            component.customCallbacks.Add(this.UID, this);
        }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Dictionary of properties for serialization.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties {get;set;}

        /// <summary>
        /// Updates to Properties happen before subscribers run, so a listener that reads Properties
        /// already sees the new value.
        /// </summary>
        void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) {
            if (this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            this.Properties[instancePropertyName] = newValue;

            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        string _name = "";

		/// <summary>Sets the property name of the Card Item to which this Card Source Field is bound to.</summary>
		[JsonPropertyName("name")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Name {
			get {
				return _name;
			}
			set {
				var oldValue = _name;
				_name = value;
				NotifyPropertyChanged("Name", "name", oldValue, value, false);
			}
		}

		string _map = "";

		/// <summary>Maps the value from the field in the Source with the Card Item property specified in name.</summary>
		[JsonPropertyName("map")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Map {
			get {
				return _map;
			}
			set {
				var oldValue = _map;
				_map = value;
				NotifyPropertyChanged("Map", "map", oldValue, value, false);
			}
		}

        DataSourceSettingsDataFieldDataType _dataType = DataSourceSettingsDataFieldDataType.String;

		/// <summary>Sets the field's data type.</summary>
		[JsonPropertyName("dataType")]
		[JsonIgnore]
		[DefaultValue("string")]
		public DataSourceSettingsDataFieldDataType DataType {
			get {
				return _dataType;
			}
			set {
				var oldValue = _dataType;
				_dataType = value;
				// isEnum is true, so listeners convert the value to its lowercase script name, for
				// example "string".
				NotifyPropertyChanged("DataType", "dataType", oldValue, value, true);
			}
		}
    }
}
