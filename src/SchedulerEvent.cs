/*
 * Describes one scheduler event: its dates, label, description, style values, drag and resize
 * flags, an optional repeat rule and a set of notifications. Each setter stores the value, copies
 * it into Properties under the camelCase key, and raises PropertyChanged with the old and new
 * values. isEnum is always false here because no property is enum-typed. Only Properties is
 * serialized, so the JSON form holds just the assigned values. Nested objects such as Repeat and
 * the Notifications items are stored by reference, and changes made inside them raise their own
 * events, not this object's.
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
    public class SchedulerEvent : ISchedulerEvent, IUtility
    {
        private string uid;
        [JsonIgnore]
        public virtual string UID { get => uid ?? (uid = "Smart" + UniqueIDGenerator.Instance.Generate); set => uid = value; }
        /// <summary>
        /// Registers only this event. A Repeat object or notification items assigned to it are not
        /// registered by this call and need their own Initialize to appear in customCallbacks.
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
        /// Properties gains one entry per distinct property assigned, and this class never removes
        /// entries. Assigning null stores a null value under the key rather than deleting it.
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
        /// Starts null. Assigning a SchedulerEventRepeat records that same instance in Properties.
        /// Later edits to that instance's own properties update its Properties, not this event's,
        /// and do not raise this event's PropertyChanged.
        /// </summary>
        [JsonPropertyName("repeat")]
        [JsonIgnore]
        [DefaultValue(null)]
        public SchedulerEventRepeat Repeat
        {
            get
            {
                return this._repeat;
            }
            set
            {
                var oldValue = this._repeat;
                this._repeat = value;
                NotifyPropertyChanged(nameof(Repeat), "repeat", oldValue, value, false);
            }
        }
        private SchedulerEventRepeat _repeat;
        [JsonPropertyName("class")]
        [JsonIgnore]
        [DefaultValue("")]
        public string Class
        {
            get
            {
                return this._class;
            }
            set
            {
                var oldValue = this._class;
                this._class = value;
                NotifyPropertyChanged(nameof(Class), "class", oldValue, value, false);
            }
        }
        private string _class = "";
        /// <summary>
        /// DateStart and DateEnd are typed as object, so any value (a string, a DateTime or other)
        /// is stored as given. Nothing here parses them or checks that the end follows the start.
        /// </summary>
        [JsonPropertyName("dateStart")]
        [JsonIgnore]
        [DefaultValue("")]
        public object DateStart
        {
            get
            {
                return this._dateStart;
            }
            set
            {
                var oldValue = this._dateStart;
                this._dateStart = value;
                NotifyPropertyChanged(nameof(DateStart), "dateStart", oldValue, value, false);
            }
        }
        private object _dateStart = "";
        [JsonPropertyName("dateEnd")]
        [JsonIgnore]
        [DefaultValue("")]
        public object DateEnd
        {
            get
            {
                return this._dateEnd;
            }
            set
            {
                var oldValue = this._dateEnd;
                this._dateEnd = value;
                NotifyPropertyChanged(nameof(DateEnd), "dateEnd", oldValue, value, false);
            }
        }
        private object _dateEnd = "";
        /// <summary>
        /// DisableDrag and DisableResize start false and, like every setter here, notify even when
        /// the assigned flag equals the current one.
        /// </summary>
        [JsonPropertyName("disableDrag")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool DisableDrag
        {
            get
            {
                return this._disableDrag;
            }
            set
            {
                var oldValue = this._disableDrag;
                this._disableDrag = value;
                NotifyPropertyChanged(nameof(DisableDrag), "disableDrag", oldValue, value, false);
            }
        }
        private bool _disableDrag;
        [JsonPropertyName("disableResize")]
        [JsonIgnore]
        [DefaultValue(false)]
        public bool DisableResize
        {
            get
            {
                return this._disableResize;
            }
            set
            {
                var oldValue = this._disableResize;
                this._disableResize = value;
                NotifyPropertyChanged(nameof(DisableResize), "disableResize", oldValue, value, false);
            }
        }
        private bool _disableResize;
        /// <summary>
        /// Id defaults to an empty string and is not checked for emptiness or uniqueness here, so
        /// two events may hold the same Id.
        /// </summary>
        [JsonPropertyName("id")]
        [JsonIgnore]
        [DefaultValue("")]
        public object Id
        {
            get
            {
                return this._id;
            }
            set
            {
                var oldValue = this._id;
                this._id = value;
                NotifyPropertyChanged(nameof(Id), "id", oldValue, value, false);
            }
        }
        private object _id = "";
        [JsonPropertyName("label")]
        [JsonIgnore]
        [DefaultValue("")]
        public object Label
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
        private object _label = "";
        [JsonPropertyName("description")]
        [JsonIgnore]
        [DefaultValue("")]
        public object Description
        {
            get
            {
                return this._description;
            }
            set
            {
                var oldValue = this._description;
                this._description = value;
                NotifyPropertyChanged(nameof(Description), "description", oldValue, value, false);
            }
        }
        private object _description = "";
        /// <summary>
        /// AllDay is declared as object but starts as boolean false, so readers need to cast or
        /// test its type; the setter accepts any value.
        /// </summary>
        [JsonPropertyName("allDay")]
        [JsonIgnore]
        [DefaultValue(false)]
        public object AllDay
        {
            get
            {
                return this._allDay;
            }
            set
            {
                var oldValue = this._allDay;
                this._allDay = value;
                NotifyPropertyChanged(nameof(AllDay), "allDay", oldValue, value, false);
            }
        }
        private object _allDay = false;
        /// <summary>
        /// BackgroundColor and Color also start as boolean false, the value their DefaultValue
        /// attributes give. Code reading them should expect either that boolean or whatever object
        /// was assigned.
        /// </summary>
        [JsonPropertyName("backgroundColor")]
        [JsonIgnore]
        [DefaultValue(false)]
        public object BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                var oldValue = this._backgroundColor;
                this._backgroundColor = value;
                NotifyPropertyChanged(nameof(BackgroundColor), "backgroundColor", oldValue, value, false);
            }
        }
        private object _backgroundColor = false;
        [JsonPropertyName("color")]
        [JsonIgnore]
        [DefaultValue(false)]
        public object Color
        {
            get
            {
                return this._color;
            }
            set
            {
                var oldValue = this._color;
                this._color = value;
                NotifyPropertyChanged(nameof(Color), "color", oldValue, value, false);
            }
        }
        private object _color = false;
        /// <summary>
        /// Starts null, and the setter keeps the given sequence as is. Adding to or editing the
        /// items of an assigned collection later raises nothing on this event.
        /// </summary>
        [JsonPropertyName("notifications")]
        [JsonIgnore]
        [DefaultValue(null)]
        public System.Collections.Generic.IEnumerable<ISchedulerEventNotification> Notifications
        {
            get
            {
                return this._notifications;
            }
            set
            {
                var oldValue = this._notifications;
                this._notifications = value;
                NotifyPropertyChanged(nameof(Notifications), "notifications", oldValue, value, false);
            }
        }
        private System.Collections.Generic.IEnumerable<ISchedulerEventNotification> _notifications;
    }
}
