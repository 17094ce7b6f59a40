using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Defines the padding for an element. The padding specifies how many pixels to reserve before and after an element's content. Instances of this class are assigned as values to style properties.
    /// </summary>
    public class Padding : IPadding, IUtility
    {
        /// <summary>
        /// All four sides start at 5 pixels, matching the DefaultValue attributes on the
        /// properties. A new instance therefore reports 5 for every side even though nothing has
        /// been recorded in Properties yet.
        /// </summary>
        private int _bottom = 5;
        private int _left = 5;
        private int _right = 5;
        private int _top = 5;

        /// <summary>
        /// Only this dictionary is serialized, because every individual property is marked
        /// JsonIgnore. The JSON therefore carries just the values set since construction, keyed by
        /// their lower-case names. It stays null until the first setter runs.
        /// </summary>
        [JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// The id is generated on first read and then kept, so every later read returns the same
        /// "Smart"-prefixed string. Assigning null clears it, and the next read generates a new id.
        /// </summary>
        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                if (uid == null)
                {
                    uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

                return uid;
            }
            set
            {
                uid = value;
            }
        }

        private string uid;

        /// <summary>
        /// Registers this object with the component under its UID. Reading UID here fixes a
        /// generated id if none was assigned before. Any later change to UID leaves this entry
        /// under the old key.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(UID, this);
        }

        /// <summary>
        /// Raised after the backing field has already been updated and the change recorded in
        /// Properties. Handlers therefore see the new value both in the arguments and through the
        /// getter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <param name="sender">sender.</param>
        /// <param name="propertyName">Serialized name of the property.</param>
        /// <param name="instancePropertyName">Instance name of the property.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="isEnum">Determines if is enum.</param>
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
        public Padding()
        {

        }
        /// <summary>
        /// This runs on every assignment, with no comparison against the old value. Setting Bottom
        /// to 5 when it is already 5 still adds "bottom" to Properties and still raises
        /// PropertyChanged. The dictionary keeps only the latest value per key, so setting Left to
        /// 3 and then to 8 leaves left = 8.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (Properties == null)
            {
                Properties = new System.Collections.Generic.Dictionary<string, object>();
            }

            // The key is the lower-case serialized name, such as "bottom", not the PascalCase name
            // passed first.
            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        /// <summary>
        /// The bottom padding of the element.
        /// </summary>
        [JsonPropertyName("bottom")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(5)]
        public int Bottom
        {
            get
            {
                return _bottom;
            }
            set
            {
                var oldValue = _bottom;
                _bottom = value;
                // Passes the PascalCase name first and the JSON name second. isEnum is false
                // because the value is a plain int.
                NotifyPropertyChanged("Bottom", "bottom", oldValue, value, false);
            }
        }

        /// <summary>
        /// The left padding of the element.
        /// </summary>
        [JsonPropertyName("left")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(5)]
        public int Left
        {
            get
            {
                return _left;
            }
            set
            {
                var oldValue = _left;
                _left = value;
                NotifyPropertyChanged("Left", "left", oldValue, value, false);
            }
        }

        /// <summary>
        /// The right padding of the element.
        /// </summary>
        [JsonPropertyName("right")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(5)]
        public int Right
        {
            get
            {
                return _right;
            }
            set
            {
                var oldValue = _right;
                _right = value;
                NotifyPropertyChanged("Right", "right", oldValue, value, false);
            }
        }

        /// <summary>
        /// The top padding of the element.
        /// </summary>
        [JsonPropertyName("top")]
        [JsonIgnore]    
        [System.ComponentModel.DefaultValue(5)]
        public int Top
        {
            get
            {
                return _top;
            }
            set
            {
                var oldValue = _top;
                _top = value;
                NotifyPropertyChanged("Top", "top", oldValue, value, false);
            }
        }

    }
}
