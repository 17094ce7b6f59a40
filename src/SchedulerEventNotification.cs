/*
 * Holds one notification attached to an event: an interval count, a notification type enum, a list
 * of times, and a message and icon type typed as object. Setters write the field, mirror the value
 * into Properties under its camelCase key and raise PropertyChanged; the Type setter flags its
 * value as an enum. Only Properties goes into JSON, so the serialized form lists the assigned
 * values alone.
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
    public class SchedulerEventNotification : ISchedulerEventNotification, IUtility
    {
        private string uid;
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// Registration uses the UID at the time of the call, and the getter creates one if none
        /// was assigned. Calling Initialize twice on one instance therefore passes the same key
        /// both times.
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
        /// The dictionary is updated before the event fires, so a handler reading Properties
        /// already finds the new value. If a handler throws, the field and dictionary keep the new
        /// value.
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
        /// Interval starts at 0 and accepts any int, including negative numbers; no range is
        /// enforced here.
        /// </summary>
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
        /// <summary>
        /// Time starts as an empty list belonging to this instance and is not in Properties until
        /// assigned. The setter keeps the given sequence reference rather than copying it.
        /// </summary>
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
        private System.Collections.Generic.IEnumerable<object> _time = new System.Collections.Generic.List<object>();
        /// <summary>
        /// Message and IconType accept any object and start as empty strings; handlers receive the
        /// raw object as newValue.
        /// </summary>
        [JsonPropertyName("message")]
        [JsonIgnore]
        [DefaultValue("")]
        public object Message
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
        private object _message = "";
        [JsonPropertyName("iconType")]
        [JsonIgnore]
        [DefaultValue("")]
        public object IconType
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
        private object _iconType = "";
    }
}
