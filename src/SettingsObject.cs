using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// What the grid's settings objects share, after GridEditing's pattern: the script-side values
    /// in Properties under their client names, a UID under which the component finds the object
    /// for callbacks, and a six-argument PropertyChanged that the owner forwards to the element.
    /// </summary>
    public abstract class SettingsObject : IUtility
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

        private string uid;

        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                if (uid == null)
                    uid = "Smart" + UniqueIDGenerator.Instance.Generate;

                return uid;
            }
            set
            {
                uid = value;
            }
        }

        /// <summary>
        /// Registers this object in the component's callback registry, keyed by UID.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes through here: the value is stored under the client name (the C# name
        /// with a lower-case first letter), then PropertyChanged is raised, flagging enum values so
        /// the owner sends their mapped text.
        /// </summary>
        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            var oldValue = field;
            field = value;
            var instancePropertyName = propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1);

            if (Properties == null)
                Properties = new Dictionary<string, object>();

            Properties[instancePropertyName] = value;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, value, value is Enum);
            }
        }

        public delegate void PropertyChangedEventHandler(
            object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
    }
}
