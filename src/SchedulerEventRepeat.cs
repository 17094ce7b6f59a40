/*
 * Holds the repeat rule used by a scheduler event: frequency, interval, repeat-on and repeat-end
 * values, and exception entries. Reads return the backing fields. Writes go through
 * NotifyPropertyChanged, which keeps a camelCase-keyed copy of each assigned value in Properties
 * and then passes old and new values to PropertyChanged subscribers. The serialized form is the
 * Properties dictionary, which omits any value still at its field initializer.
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
    public class SchedulerEventRepeat : ISchedulerEventRepeat, IUtility
    {
        private string uid;
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// Keys the registration by UID; a later UID assignment does not move the existing entry.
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
        /// Properties may be set from outside, for example by deserialization. This method writes
        /// into whatever dictionary is there at the time and creates one only when it is null.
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
        /// Example: setting RepeatFreq raises PropertyChanged with "RepeatFreq", key "repeatFreq",
        /// the previous enum value, the new one and isEnum true.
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
        /// <summary>
        /// Any int is accepted, including 0 or negative values. The initial 1 comes from the field
        /// initializer, not the setter.
        /// </summary>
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
        private object _repeatOn = "";
        /// <summary>
        /// RepeatEnd starts as a boxed int 0. A caller may assign a number, a date or another
        /// value, and it is stored unchanged.
        /// </summary>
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
        /// <summary>
        /// Null until assigned. An assigned sequence is kept by reference and recorded in
        /// Properties as that same object.
        /// </summary>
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
        private System.Collections.Generic.IEnumerable<object> _exceptions;
    }
}
