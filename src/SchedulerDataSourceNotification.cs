/*
 * Holds the settings of one notification entry: an interval count, an enum type, a list of times,
 * a message and an icon type. Each property write stores the value in its field and then calls
 * NotifyPropertyChanged. That method records the value under the property's camelCase key in the
 * Properties dictionary and raises PropertyChanged with the old and new values. The typed
 * properties are marked JsonIgnore and only Properties is serialized, so the JSON form carries
 * just the values assigned since construction, not the field defaults.
 */
#pragma warning disable IDE1006
#pragma warning disable CS1591
#pragma warning disable BL0005

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Smart.Blazor.Interop;

namespace Smart.Blazor
{
    public class SchedulerDataSourceNotification : ISchedulerDataSourceNotification, IUtility
    {
        private string uid;
        /// <summary>
        /// Reading UID creates the identifier once, as "Smart" followed by a generated value, and
        /// keeps it. Assigning replaces it; assigning null makes the next read generate a fresh
        /// one.
        /// </summary>
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// Adds this object to the component's customCallbacks under the UID current at the time of
        /// the call, generating one if none was assigned. Changing UID afterwards leaves the
        /// registration under the earlier key.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
        public event PropertyChangedEventHandler PropertyChanged;
        [JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new System.Collections.Generic.Dictionary<string, object>();
            }
            // Indexer assignment overwrites any earlier entry for the key, so repeated writes keep
            // only the latest: setting Interval to 5 then 10 leaves "interval" = 10.
            Properties[instancePropertyName] = newValue;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        [JsonPropertyName("interval")]
        [JsonIgnore]
        [DefaultValue(0)]
        public int Interval
        {
            get
            {
                return this._interval;
            }
            set
            {
                // There is no equality check, so assigning the current value still records it and
                // raises PropertyChanged with equal old and new values.
                var oldValue = this._interval;
                this._interval = value;
                NotifyPropertyChanged(nameof(Interval), "interval", oldValue, value, false);
            }
        }
        private int _interval;
        [JsonPropertyName("type")]
        [JsonIgnore]
        [DefaultValue("days")]
        public SchedulerNotificationType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                var oldValue = this._type;
                this._type = value;
                NotifyPropertyChanged(nameof(Type), "type", oldValue, value, true);
            }
        }
        private SchedulerNotificationType _type;
        [JsonPropertyName("time")]
        [JsonIgnore]
        [DefaultValue(typeof(System.Collections.Generic.IEnumerable<object>))]
        public System.Collections.Generic.IEnumerable<object> Time
        {
            get
            {
                return this._time;
            }
            set
            {
                var oldValue = this._time;
                this._time = value;
                NotifyPropertyChanged(nameof(Time), "time", oldValue, value, false);
            }
        }
        /// <summary>
        /// Each instance gets its own empty list. Adding items to it in place bypasses the setter,
        /// so nothing reaches Properties or PropertyChanged until Time is reassigned.
        /// </summary>
        private System.Collections.Generic.IEnumerable<object> _time = new System.Collections.Generic.List<object>();
        [JsonPropertyName("message")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                var oldValue = this._message;
                this._message = value;
                NotifyPropertyChanged(nameof(Message), "message", oldValue, value, false);
            }
        }
        private string _message = "";
        [JsonPropertyName("iconType")]
        [JsonIgnore]
        [DefaultValue("")]
        public string IconType
        {
            get
            {
                return this._iconType;
            }
            set
            {
                var oldValue = this._iconType;
                this._iconType = value;
                NotifyPropertyChanged(nameof(IconType), "iconType", oldValue, value, false);
            }
        }
        private string _iconType = "";
    }
}
