/*
 * Groups three command-key settings objects, for edit, cancel and update, and forwards changes
 * made inside any of them. Each setter stores the new instance, attaches a handler to it and
 * records the swap in Properties under the property's camelCase key. Each getter attaches the same
 * handler on the first read of an instance. The handler calls NotifyPropertyChanged with a
 * prefixed key such as "commandKeyCancel_" plus the inner name with its first letter lowercased,
 * so the change lands in this object's Properties and is re-raised to subscribers such as an
 * enclosing editing-settings object. Only Properties is serialized.
 */
using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    public class GridEditingCommandKeys : IGridEditingCommandKeys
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
                // Created on first read and cached; a null assignment makes the next read create a
                // new one.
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
            // The registration key is the UID at call time, so assign any custom UID beforehand.
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            // Properties stays null until the first assignment or forwarded change.
            if (Properties == null)
                Properties = new Dictionary<string, object>();

            // Later writes to the same key replace earlier ones, with no comparison of old and new
            // values.
            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        /// <summary>
        /// Starts as a fresh instance with no handler; the private field is reachable only through
        /// the getter, which attaches the handler before returning it.
        /// </summary>
        private GridCommandKey _commandKeyEdit = new GridCommandKey();

        /// <summary>
        /// Remembers which instance already has the forwarding handler; null until the first read
        /// or assignment.
        /// </summary>
        private GridCommandKey _commandKeyEditForwarded;

        [JsonPropertyName("commandKeyEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        public GridCommandKey CommandKeyEdit
        {
            get
            {
                // The if has no braces, so it guards only the subscription; the assignment to the
                // marker below runs on every read, but it writes the same reference each time, so
                // the result is still one handler per instance.
                if (!ReferenceEquals(_commandKeyEditForwarded, _commandKeyEdit))
                _commandKeyEdit.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    // The inner value is written here under "commandKeyEdit_…" and re-raised with
                    // propertyName "CommandKeyEdit", so an object that forwards this one sees only
                    // that outer name, and the same value ends up stored at each level under a
                    // different key.
                    this.NotifyPropertyChanged(
                        "CommandKeyEdit",
                        "commandKeyEdit_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _commandKeyEditForwarded = _commandKeyEdit;

                return this._commandKeyEdit;
            }
            set
            {
                var oldValue = this._commandKeyEdit;
                this._commandKeyEdit = value;
                // Marking before subscribing keeps the getter from attaching a second handler to
                // the assigned instance.
                _commandKeyEditForwarded = value;
                // value must not be null, since the subscription dereferences it.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeyEdit",
                        "commandKeyEdit_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                 // Raised after subscribing, and reports the swap itself under the plain key
                 // "commandKeyEdit".
                 NotifyPropertyChanged("CommandKeyEdit", "commandKeyEdit", oldValue, value, false);

            }
        }

        private GridCommandKey _commandKeyCancel = new GridCommandKey();

        private GridCommandKey _commandKeyCancelForwarded;

        [JsonPropertyName("commandKeyCancel")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        public GridCommandKey CommandKeyCancel
        {
            get
            {
                // Unbraced like the edit getter: only the subscription is conditional, and the
                // marker is rewritten on every read.
                if (!ReferenceEquals(_commandKeyCancelForwarded, _commandKeyCancel))
                _commandKeyCancel.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeyCancel",
                        "commandKeyCancel_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _commandKeyCancelForwarded = _commandKeyCancel;

                return this._commandKeyCancel;
            }
            set
            {
                var oldValue = this._commandKeyCancel;
                this._commandKeyCancel = value;
                // Set before subscribing, so a later read finds the instance already marked.
                _commandKeyCancelForwarded = value;
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeyCancel",
                        "commandKeyCancel_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                 NotifyPropertyChanged("CommandKeyCancel", "commandKeyCancel", oldValue, value, false);

            }
        }

        private GridCommandKey _commandKeyUpdate = new GridCommandKey();

        private GridCommandKey _commandKeyUpdateForwarded;

        [JsonPropertyName("commandKeyUpdate")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        public GridCommandKey CommandKeyUpdate
        {
            get
            {
                // Unbraced like the other getters in this class; inner changes are stored under
                // "commandKeyUpdate_" plus the camelCased inner name.
                if (!ReferenceEquals(_commandKeyUpdateForwarded, _commandKeyUpdate))
                _commandKeyUpdate.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeyUpdate",
                        "commandKeyUpdate_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _commandKeyUpdateForwarded = _commandKeyUpdate;

                return this._commandKeyUpdate;
            }
            set
            {
                var oldValue = this._commandKeyUpdate;
                this._commandKeyUpdate = value;
                _commandKeyUpdateForwarded = value;
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeyUpdate",
                        "commandKeyUpdate_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                 // The old instance is passed as oldValue, and the new one is stored under
                 // "commandKeyUpdate".
                 NotifyPropertyChanged("CommandKeyUpdate", "commandKeyUpdate", oldValue, value, false);

            }
        }


        /// <summary>
        /// Handlers receive the outer name, for example "CommandKeyUpdate", together with the
        /// prefixed key and isEnum false for forwarded changes.
        /// </summary>
        public delegate void PropertyChangedEventHandler(
            object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
    }
}
