using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Smart.Blazor;
using Microsoft.JSInterop;

namespace Smart.Blazor
{

    /// <summary>
    /// A helper object defining the settings of a a Card Field.
    /// </summary>
    public class CardViewColumn : Smart.Blazor.ICardViewColumn, Smart.Blazor.IUtility
    {
        /// <summary>
        /// The UID doubles as the key in the component's customCallbacks map and as the prefix of
        /// callback names sent to script.
        /// </summary>
        string uid;

        /// <summary>
        /// Gets/sets the unique element id.
        /// </summary>
        [JsonIgnore]
        public virtual string UID {
            get {
                if (this.uid == null)
                {
                    this.uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

                return this.uid;
            }
            set {
                this.uid = value;
            }
        }

        public void Initialize(BaseComponent component) {
            // Dictionary.Add throws if this object is registered twice on the same component, for
            // example through a repeated first-render setup.
            component.customCallbacks.Add(this.UID, this);
        }

        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Dictionary of properties for serialization.</summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties {get;set;}

        /// <summary>
        /// Properties holds only values that were explicitly set, so defaults are never serialized
        /// and are left to the script side.
        /// </summary>
        void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) {
            if (this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            this.Properties[instancePropertyName] = newValue;

            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        string _dataField = "";

		/// <summary>Sets the name of the property in the Card Item that is bound to the Card Field.</summary>
		[JsonPropertyName("dataField")]
		[JsonIgnore]
		[DefaultValue("")]
		public string DataField {
			get {
				return _dataField;
			}
			set {
				var oldValue = _dataField;
				_dataField = value;
				NotifyPropertyChanged("DataField", "dataField", oldValue, value, false);
			}
		}

		CardViewColumnDataType _dataType = CardViewColumnDataType.String;

		/// <summary>Sets the field's data type.</summary>
		[JsonPropertyName("dataType")]
		[JsonIgnore]
		[DefaultValue("string")]
		public CardViewColumnDataType DataType {
			get {
				return _dataType;
			}
			set {
				var oldValue = _dataType;
				_dataType = value;
				NotifyPropertyChanged("DataType", "dataType", oldValue, value, true);
			}
		}

		object _icon = "";

		/// <summary>Sets the field's icon.</summary>
		[JsonPropertyName("icon")]
		[JsonIgnore]
		[DefaultValue("")]
		public object Icon {
			get {
				return _icon;
			}
			set {
				var oldValue = _icon;
				_icon = value;
				NotifyPropertyChanged("Icon", "icon", oldValue, value, false);
			}
		}

		bool _image = false;

		/// <summary>Sets the field's image.</summary>
		[JsonPropertyName("image")]
		[JsonIgnore]
		[DefaultValue(false)]
		public bool Image {
			get {
				return _image;
			}
			set {
				var oldValue = _image;
				_image = value;
				NotifyPropertyChanged("Image", "image", oldValue, value, false);
			}
		}

		string _label = "";

		/// <summary>Sets the field's label.</summary>
		[JsonPropertyName("label")]
		[JsonIgnore]
		[DefaultValue("")]
		public string Label {
			get {
				return _label;
			}
			set {
				var oldValue = _label;
				_label = value;
				NotifyPropertyChanged("Label", "label", oldValue, value, false);
			}
		}

		bool _visible = true;

		/// <summary>Sets whether the field is visible in the Card View or not.</summary>
		[JsonPropertyName("visible")]
		[JsonIgnore]
		[DefaultValue(true)]
		public bool Visible {
			get {
				return _visible;
			}
			set {
				var oldValue = _visible;
				_visible = value;
				NotifyPropertyChanged("Visible", "visible", oldValue, value, false);
			}
		}

		Func<object, object, object> _formatFunction = null;

		/// <summary>A function that allows you to pass additional information to the field's format properties.
        /// A function that accepts the value as its first parameter and the Format object as its second. Whatever is returned from the function will be rendered.</summary>
		[JsonIgnore]
		[DefaultValue((string)null)]
		public Func<object, object, object> FormatFunction {
			get {
				return _formatFunction;
			}
			set {
				var oldValue = _formatFunction;
				_formatFunction = value;
				// Script receives the callback name "UID|FormatFunctionHandler" rather than the
				// delegate, and uses it to call FormatFunctionHandler on this object.
				NotifyPropertyChanged("FormatFunction", "formatFunction", oldValue, this.UID + "|FormatFunctionHandler", false);
			}
		}

        /// <summary>Standard format handler.</summary>  
        [JSInvokable("FormatFunctionHandler")]
        public object FormatFunctionHandler(object data, object format)
        {
            if (this.FormatFunction != null)
            {
                return this.FormatFunction(data, format);
            }
            return null;
        }
		object _formatSettings = new object();

		/// <summary>Sets the value formatting.</summary>
		[JsonPropertyName("formatSettings")]
		[JsonIgnore]
		[DefaultValue(typeof(object))]
		public object FormatSettings {
			get {
				return _formatSettings;
			}
			set {
				var oldValue = _formatSettings;
				_formatSettings = value;
				NotifyPropertyChanged("FormatSettings", "formatSettings", oldValue, value, false);
			}
		}
    }
}
