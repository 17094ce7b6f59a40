/*
 * Holds one Kanban user's permission flags, id, image and name as properties that report every
 * assignment. Each setter stores the new value, and NotifyPropertyChanged then copies it into the
 * Properties dictionary under its JSON name and raises PropertyChanged with the old and new
 * values. Every typed property carries JsonIgnore, so serializing a user with System.Text.Json
 * emits only the properties dictionary. That dictionary holds only values assigned since
 * construction, not the defaults. Initialize registers the instance in a component's
 * customCallbacks under its UID.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    public class KanbanUser : IKanbanUser, IUtility
    {
        /// <summary>
        /// Backing field for UID; it stays null until the first read or an explicit set.
        /// </summary>
        string? uid;
        [JsonIgnore]
        public virtual string UID
        {
            // Generated once on first read and reused afterwards; assigning UID replaces it, and
            // assigning null makes the next read generate a new one.
            get { if (uid == null) { uid = "Smart" + UniqueIDGenerator.Instance.Generate; } return uid; }
            set { uid = value; }
        }

        public void Initialize(BaseComponent component)
        {
            // Reading UID here generates it if it was never set, so the registration key is the
            // same value the instance keeps.
            component.customCallbacks.Add(UID, this);
        }
        /// <summary>
        /// Carries both the C# property name and the camelCase name, plus isEnum, which is false
        /// for every property of this class.
        /// </summary>
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        /// <summary>Notifies the component when a property has changed.</summary>
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>Keeps track of the properties of the component.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object>? Properties { get; set; }
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object? oldValue, object? newValue, bool isEnum)
        {
            // Created on first change, so a user whose properties were never assigned keeps
            // Properties null.
            if(Properties == null)
            {
                Properties = new Dictionary<string, object>();
            }
            // The indexer overwrites any earlier entry, so the dictionary holds only the latest
            // value for each property.
            Properties[instancePropertyName] = newValue;
            // Raised after the dictionary update, so a handler already sees the new value in
            // Properties.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        /// <summary>
        /// The five Allow flags from here on default to true, so a user may add, comment, drag,
        /// edit and remove unless a flag is turned off.
        /// </summary>
        bool _allowAdd = true;

        /// <summary>
        /// Specifies whether the user can add new task items.
        /// </summary>
        [JsonPropertyName("allowAdd")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AllowAdd
        {
            get
            {
                return this._allowAdd;
            }
            set
            {
                var oldValue = this._allowAdd;

                // Setters do not compare with the old value, so assigning the same value still
                // records it and raises PropertyChanged.
                this._allowAdd = value;
                this.NotifyPropertyChanged("AllowAdd", "allowAdd", oldValue, value, false);
            }
        }
        bool _allowComment = true;

        /// <summary>
        /// Specifies whether the user can comment on the assigned task items.
        /// </summary>
        [JsonPropertyName("allowComment")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AllowComment
        {
            get
            {
                return this._allowComment;
            }
            set
            {
                var oldValue = this._allowComment;

                this._allowComment = value;
                this.NotifyPropertyChanged("AllowComment", "allowComment", oldValue, value, false);
            }
        }
        bool _allowDrag = true;

        /// <summary>
        /// Specifies whether the user can drag task items to different columns or move them around.
        /// </summary>
        [JsonPropertyName("allowDrag")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AllowDrag
        {
            get
            {
                return this._allowDrag;
            }
            set
            {
                var oldValue = this._allowDrag;

                this._allowDrag = value;
                this.NotifyPropertyChanged("AllowDrag", "allowDrag", oldValue, value, false);
            }
        }
        bool _allowEdit = true;

        /// <summary>
        /// Specifies whether the user can edit the assigned task items.
        /// </summary>
        [JsonPropertyName("allowEdit")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AllowEdit
        {
            get
            {
                return this._allowEdit;
            }
            set
            {
                var oldValue = this._allowEdit;

                this._allowEdit = value;
                this.NotifyPropertyChanged("AllowEdit", "allowEdit", oldValue, value, false);
            }
        }
        bool _allowRemove = true;

        /// <summary>
        /// Specifies whether the user can remove the assigned task items.
        /// </summary>
        [JsonPropertyName("allowRemove")]
        [JsonIgnore]
        [DefaultValue(true)]
        public bool AllowRemove
        {
            get
            {
                return this._allowRemove;
            }
            set
            {
                var oldValue = this._allowRemove;

                this._allowRemove = value;
                this.NotifyPropertyChanged("AllowRemove", "allowRemove", oldValue, value, false);
            }
        }
        /// <summary>
        /// Typed object so that any id type can be stored; the value goes into Properties as it is.
        /// </summary>
        object? _id = null;

        /// <summary>
        /// User ID. Can be any type.
        /// </summary>
        [JsonPropertyName("id")]
        [JsonIgnore]
        [DefaultValue(null)]
        public object? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                var oldValue = this._id;

                this._id = value;
                this.NotifyPropertyChanged("Id", "id", oldValue, value, false);
            }
        }
        /// <summary>
        /// Image and Name start as empty strings, not null; null can still be assigned and is
        /// recorded like any other value.
        /// </summary>
        string? _image = "";

        /// <summary>
        /// A Path to an image for the User.
        /// </summary>
        [JsonPropertyName("image")]
        [JsonIgnore]
        [DefaultValue("")]
        public string? Image
        {
            get
            {
                return this._image;
            }
            set
            {
                var oldValue = this._image;

                this._image = value;
                this.NotifyPropertyChanged("Image", "image", oldValue, value, false);
            }
        }
        string? _name = "";

        /// <summary>
        /// The Name of the User.
        /// </summary>
        [JsonPropertyName("name")]
        [JsonIgnore]
        [DefaultValue("")]
        public string? Name
        {
            get
            {
                return this._name;
            }
            set
            {
                var oldValue = this._name;

                this._name = value;
                this.NotifyPropertyChanged("Name", "name", oldValue, value, false);
            }
        }
    }
}
