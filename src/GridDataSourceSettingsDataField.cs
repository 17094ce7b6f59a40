/*
 * Describes one field of a grid data source with a name, a map string and a data type. Each setter
 * records the new value in Properties under its camelCase key, then raises PropertyChanged with
 * the old value, the new value and an enum flag. Every typed property is marked JsonIgnore, so
 * only the Properties dictionary is serialized. A UID is generated on first read, and Initialize
 * uses it as the key when it registers the object with a component.
 */
using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    public class GridDataSourceSettingsDataField : IGridDataSourceSettingsDataField
    {
        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
       

        private string uid;

        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                // Generated once and cached; assigning null makes the next read generate again.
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
            // Uses the UID as it stands at call time, so any custom UID must be assigned first.
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            // Created on the first assignment; until then Properties is null.
            if (Properties == null)
                Properties = new Dictionary<string, object>();

            // Overwrites the previous value for the same key, even when the value is unchanged.
            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        private string _name = "";

        [JsonPropertyName("name")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                var oldValue = this._name;
                this._name = value;

                 NotifyPropertyChanged("Name", "name", oldValue, value, false);

            }
        }

        private string _map = "";

        [JsonPropertyName("map")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public string Map
        {
            get
            {
                return this._map;
            }
            set
            {
                var oldValue = this._map;
                this._map = value;

                 NotifyPropertyChanged("Map", "map", oldValue, value, false);

            }
        }

        private GridDataSourceSettingsDataFieldDataType _dataType = GridDataSourceSettingsDataFieldDataType.String;

        [JsonPropertyName("dataType")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("string")]
        public GridDataSourceSettingsDataFieldDataType DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                var oldValue = this._dataType;
                this._dataType = value;

                 // DataType is the only property here that passes isEnum true.
                 NotifyPropertyChanged("DataType", "dataType", oldValue, value, true);

            }
        }


        /// <summary>
        /// Same shape as the delegates of the other settings classes but a distinct type, so
        /// handlers must match this class's delegate.
        /// </summary>
        public delegate void PropertyChangedEventHandler(
            object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
    }
}
