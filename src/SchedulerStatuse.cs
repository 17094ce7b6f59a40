/*
 * Holds one status option as a label and a value string, both starting empty. Setting either
 * stores it, copies it into Properties under "label" or "value" and raises PropertyChanged. Only
 * Properties is serialized, so a status with nothing assigned has no entries.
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
    public class SchedulerStatuse : ISchedulerStatuse, IUtility
    {
        private string uid;
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// The UID used as the registration key is fixed at the time of this call.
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
        /// Runs on every assignment without comparing old and new values, so setting Label to its
        /// current text still produces an event.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new System.Collections.Generic.Dictionary<string, object>();
            }
            // Example: assigning Label = "Open" then Value = "open" leaves Properties with two
            // entries, "label" and "value".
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
        /// Value has no uniqueness or format rule here, so two statuses can share one.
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
    }
}
