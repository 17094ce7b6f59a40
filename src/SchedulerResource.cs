/*
 * Describes a scheduler resource by a label, a value and an array of data-source entries. Each
 * assignment updates the field, records the value in Properties under its camelCase key and raises
 * PropertyChanged, and only Properties is written to JSON.
 */
#pragma warning disable IDE1006
#pragma warning disable CS1591
#pragma warning disable BL0005

using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Smart.Blazor.Interop;

namespace Smart.Blazor
{
    public class SchedulerResource : ISchedulerResource, IUtility
    {
        private string uid;
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// Registers this resource in the component's customCallbacks under its UID, generating the
        /// UID on first read if none was assigned.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
        public event PropertyChangedEventHandler PropertyChanged;
        [JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Both the C# name (e.g. "DataSource") and the dictionary key (e.g. "dataSource") are
        /// forwarded, so a handler can match either.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new System.Collections.Generic.Dictionary<string, object>();
            }
            Properties[instancePropertyName] = newValue;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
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
                NotifyPropertyChanged(nameof(Label), "label", oldValue, value, false);
            }
        }
        private string _label = "";
        /// <summary>
        /// Null is accepted without a check and stored in Properties as given.
        /// </summary>
        [JsonPropertyName("value")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                var oldValue = this._value;
                this._value = value;
                NotifyPropertyChanged(nameof(Value), "value", oldValue, value, false);
            }
        }
        private string _value = "";
        /// <summary>
        /// Starts as an empty array owned by this instance. Writing to the array's elements raises
        /// nothing. Only assigning a new array reaches Properties and PropertyChanged, and that
        /// array is stored by reference.
        /// </summary>
        [JsonPropertyName("dataSource")]
        [JsonIgnore]
        [DefaultValue(new object[] {})]
        public object[] DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                var oldValue = this._dataSource;
                this._dataSource = value;
                NotifyPropertyChanged(nameof(DataSource), "dataSource", oldValue, value, false);
            }
        }
        private object[] _dataSource = new object[0];
    }
}
