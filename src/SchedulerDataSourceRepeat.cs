/*
 * Holds a repeat rule for a data-source entry: a frequency enum, an interval, repeat-on and
 * repeat-end values typed as object, and a list of exceptions. Assigning any of them writes the
 * field, records the value in Properties under its camelCase key and raises PropertyChanged;
 * reading returns the field directly. Serialization skips the typed properties and emits only
 * Properties, so values left at their initial defaults never appear in the JSON form.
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
    public class SchedulerDataSourceRepeat : ISchedulerDataSourceRepeat, IUtility
    {
        private string uid;
        /// <summary>
        /// UID is generated on first read and then kept, so repeated Initialize calls on this
        /// instance use the same key unless UID is assigned in between.
        /// </summary>
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
        public event PropertyChangedEventHandler PropertyChanged;
        [JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Properties is created only when it is null, so if it was replaced from outside, later
        /// assignments add to that replacement rather than to the previous dictionary.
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
        /// <summary>
        /// RepeatFreq is the only enum-typed property here, so its setter passes isEnum as true.
        /// The field starts at the enum's zero value, because DefaultValue is metadata and does not
        /// initialize it.
        /// </summary>
        [JsonPropertyName("repeatFreq")]
        [JsonIgnore]
        [DefaultValue("hourly")]
        public SchedulerRepeatFreq RepeatFreq
        {
            get
            {
                return this._repeatFreq;
            }
            set
            {
                var oldValue = this._repeatFreq;
                this._repeatFreq = value;
                NotifyPropertyChanged(nameof(RepeatFreq), "repeatFreq", oldValue, value, true);
            }
        }
        private SchedulerRepeatFreq _repeatFreq;
        [JsonPropertyName("repeatInterval")]
        [JsonIgnore]
        [DefaultValue(1)]
        public int RepeatInterval
        {
            get
            {
                return this._repeatInterval;
            }
            set
            {
                var oldValue = this._repeatInterval;
                this._repeatInterval = value;
                NotifyPropertyChanged(nameof(RepeatInterval), "repeatInterval", oldValue, value, false);
            }
        }
        /// <summary>
        /// Starts at 1 to match its DefaultValue. Because the initializer bypasses the setter,
        /// Properties has no "repeatInterval" entry until a value is assigned.
        /// </summary>
        private int _repeatInterval = 1;
        [JsonPropertyName("repeatOn")]
        [JsonIgnore]
        [DefaultValue("")]
        public object RepeatOn
        {
            get
            {
                return this._repeatOn;
            }
            set
            {
                var oldValue = this._repeatOn;
                this._repeatOn = value;
                NotifyPropertyChanged(nameof(RepeatOn), "repeatOn", oldValue, value, false);
            }
        }
        /// <summary>
        /// RepeatOn and RepeatEnd are typed as object and keep whatever is assigned, boxing value
        /// types. They start as an empty string and a boxed 0.
        /// </summary>
        private object _repeatOn = "";
        [JsonPropertyName("repeatEnd")]
        [JsonIgnore]
        [DefaultValue(0)]
        public object RepeatEnd
        {
            get
            {
                return this._repeatEnd;
            }
            set
            {
                var oldValue = this._repeatEnd;
                this._repeatEnd = value;
                NotifyPropertyChanged(nameof(RepeatEnd), "repeatEnd", oldValue, value, false);
            }
        }
        private object _repeatEnd = 0;
        [JsonPropertyName("exceptions")]
        [JsonIgnore]
        [DefaultValue(null)]
        public System.Collections.Generic.IEnumerable<object> Exceptions
        {
            get
            {
                return this._exceptions;
            }
            set
            {
                var oldValue = this._exceptions;
                this._exceptions = value;
                NotifyPropertyChanged(nameof(Exceptions), "exceptions", oldValue, value, false);
            }
        }
        /// <summary>
        /// Starts null, so readers must handle a null Exceptions unless a sequence has been
        /// assigned.
        /// </summary>
        private System.Collections.Generic.IEnumerable<object> _exceptions;
    }
}
