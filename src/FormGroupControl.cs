/*
 * Holds the settings of one form-group control as typed properties, each backed by a private field
 * with its own default, and copies every assignment into the camel-cased Properties dictionary.
 * Each setter saves the old field value, stores the new one, then calls NotifyPropertyChanged,
 * which creates the dictionary on first use, writes the value under the JSON name and raises
 * PropertyChanged. Every typed property is marked JsonIgnore, so System.Text.Json serializes only
 * Properties, and only values assigned after construction show up there. Initialize registers the
 * object in a component's customCallbacks under its UID, which is generated on first read.
 */
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public class FormGroupControl : IFormGroupControl, IUtility
    {
        /// <summary>
        /// Stays null until UID is first read or assigned; the getter fills it on demand.
        /// </summary>
        private System.String uid;

        /// <summary>
        /// Excluded from JSON, so the identifier never appears in the serialized Properties
        /// payload.
        /// </summary>
        [JsonIgnore]
        public virtual System.String UID
        {
            get
            {
                // The ID is generated once and cached, so later reads return the same string.
                // Assigning null through the setter makes the next read generate a fresh ID.
                if (this.uid == null)
                {
                    this.uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

                return this.uid;
            }
            set
            {
                this.uid = value;
            }
        }

        /// <summary>
        /// The UID read here triggers generation if none exists yet, and that value becomes the
        /// registration key. Assigning UID afterward changes the field but not the key already
        /// passed to customCallbacks.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(this.UID, this);
        }

        /// <summary>
        /// propertyName is the C# property name and instancePropertyName the camel-case JSON name,
        /// for example "LabelPosition" and "labelPosition". isEnum is true only for the three
        /// enum-typed properties ControlType, LabelPosition and ViewMode, so handlers can tell enum
        /// values from plain ones.
        /// </summary>
        public delegate void PropertyChangedEventHandler(System.Object sender, System.String propertyName, System.String instancePropertyName, System.Object oldValue, System.Object newValue, Boolean isEnum);
        /// <summary>
        /// Null while nothing is subscribed; NotifyPropertyChanged checks for that before raising
        /// it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null until the first setter runs. It holds only properties assigned since construction,
        /// keyed by JSON name. For example, setting Columns = 3 on a new instance leaves
        /// {"columns": 3}, and defaults such as labelOffset 10 are absent until set.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set;}

        /// <summary>
        /// Shared by every setter. The dictionary write happens before the event, so a handler that
        /// reads Properties already sees the new value.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName, String instancePropertyName, System.Object oldValue, System.Object newValue, Boolean isEnum)
        {
            if (this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            // The indexer overwrites any existing entry, so setting Columns twice leaves one
            // "columns" entry holding the latest value. A null value still creates an entry whose
            // value is null.
            this.Properties[instancePropertyName] = newValue;

            // Raised on every assignment, even when newValue equals oldValue, because nothing
            // compares them first.
            if (this.PropertyChanged != null)
            {
               this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        /// <summary>
        /// Typed as object with an empty-string default, so any value can be assigned and is
        /// forwarded unchanged into Properties.
        /// </summary>
        private System.Object _appendHTML = "";
        [JsonPropertyName("appendHTML")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.Object AppendHTML
        {
            get
            {
                return this._appendHTML;
            }
            set
            {
                Object oldValue = this._appendHTML;
                this._appendHTML = value;
                // Passes the field's previous content as oldValue, so handlers receive both states
                // of the change.
                this.NotifyPropertyChanged("AppendHTML", "appendHTML", oldValue, value, false);
            }
        }

        /// <summary>
        /// Also object-typed, so option payloads of any shape pass through to Properties without
        /// conversion.
        /// </summary>
        private System.Object _controlOptions = "";
        [JsonPropertyName("controlOptions")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.Object ControlOptions
        {
            get
            {
                return this._controlOptions;
            }
            set
            {
                Object oldValue = this._controlOptions;
                this._controlOptions = value;
                this.NotifyPropertyChanged("ControlOptions", "controlOptions", oldValue, value, false);
            }
        }

        /// <summary>
        /// Starts as the Input member, and no "controlType" entry appears in Properties until the
        /// setter runs.
        /// </summary>
        private FormGroupControlControlType _controlType = FormGroupControlControlType.Input;
        [JsonPropertyName("controlType")]
        [JsonIgnore]
        [DefaultValue("input")]
        public FormGroupControlControlType ControlType
        {
            get
            {
                return this._controlType;
            }
            set
            {
                FormGroupControlControlType oldValue = this._controlType;
                this._controlType = value;
                // isEnum is true here because the value is a FormGroupControlControlType.
                this.NotifyPropertyChanged("ControlType", "controlType", oldValue, value, true);
            }
        }

        /// <summary>
        /// Accepts any Int32, including zero or negatives, with no range check before storing and
        /// notifying.
        /// </summary>
        private System.Int32 _columns = 1;
        [JsonPropertyName("columns")]
        [JsonIgnore]
        [DefaultValue(1)]
        public System.Int32 Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                Int32 oldValue = this._columns;
                this._columns = value;
                this.NotifyPropertyChanged("Columns", "columns", oldValue, value, false);
            }
        }

        /// <summary>
        /// Like Columns, it has no bounds check, and nothing ties the span to the Columns value.
        /// </summary>
        private System.Int32 _columnSpan = 1;
        [JsonPropertyName("columnSpan")]
        [JsonIgnore]
        [DefaultValue(1)]
        public System.Int32 ColumnSpan
        {
            get
            {
                return this._columnSpan;
            }
            set
            {
                Int32 oldValue = this._columnSpan;
                this._columnSpan = value;
                this.NotifyPropertyChanged("ColumnSpan", "columnSpan", oldValue, value, false);
            }
        }

        /// <summary>
        /// Stored as given, and a null string is accepted and recorded in Properties.
        /// </summary>
        private System.String _dataField = "";
        [JsonPropertyName("dataField")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.String DataField
        {
            get
            {
                return this._dataField;
            }
            set
            {
                String oldValue = this._dataField;
                this._dataField = value;
                this.NotifyPropertyChanged("DataField", "dataField", oldValue, value, false);
            }
        }

        /// <summary>
        /// Disabled, Dirty, Readonly and Untouched are independent flags that all default to false,
        /// and none of their setters changes another.
        /// </summary>
        private System.Boolean _disabled = false;
        [JsonPropertyName("disabled")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                Boolean oldValue = this._disabled;
                this._disabled = value;
                this.NotifyPropertyChanged("Disabled", "disabled", oldValue, value, false);
            }
        }

        private System.Boolean _dirty = false;
        [JsonPropertyName("dirty")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Dirty
        {
            get
            {
                return this._dirty;
            }
            set
            {
                Boolean oldValue = this._dirty;
                this._dirty = value;
                this.NotifyPropertyChanged("Dirty", "dirty", oldValue, value, false);
            }
        }

        /// <summary>
        /// Holds text as given, and the default empty string is never added to Properties by
        /// itself.
        /// </summary>
        private System.String _info = "";
        [JsonPropertyName("info")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.String Info
        {
            get
            {
                return this._info;
            }
            set
            {
                String oldValue = this._info;
                this._info = value;
                this.NotifyPropertyChanged("Info", "info", oldValue, value, false);
            }
        }

        /// <summary>
        /// Invalid and Valid are separate fields that both start false, and setting one never
        /// updates the other.
        /// </summary>
        private System.Boolean _invalid = false;
        [JsonPropertyName("invalid")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Invalid
        {
            get
            {
                return this._invalid;
            }
            set
            {
                Boolean oldValue = this._invalid;
                this._invalid = value;
                this.NotifyPropertyChanged("Invalid", "invalid", oldValue, value, false);
            }
        }

        private System.String _label = "";
        [JsonPropertyName("label")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.String Label
        {
            get
            {
                return this._label;
            }
            set
            {
                String oldValue = this._label;
                this._label = value;
                this.NotifyPropertyChanged("Label", "label", oldValue, value, false);
            }
        }

        /// <summary>
        /// Starts as the Left member, and isEnum is true when it changes.
        /// </summary>
        private FormGroupControlLabelPosition _labelPosition = FormGroupControlLabelPosition.Left;
        [JsonPropertyName("labelPosition")]
        [JsonIgnore]
        [DefaultValue("left")]
        public FormGroupControlLabelPosition LabelPosition
        {
            get
            {
                return this._labelPosition;
            }
            set
            {
                FormGroupControlLabelPosition oldValue = this._labelPosition;
                this._labelPosition = value;
                this.NotifyPropertyChanged("LabelPosition", "labelPosition", oldValue, value, true);
            }
        }

        /// <summary>
        /// Defaults to 10 and is not range-checked, so any Int32 is stored and reported.
        /// </summary>
        private System.Int32 _labelOffset = 10;
        [JsonPropertyName("labelOffset")]
        [JsonIgnore]
        [DefaultValue(10)]
        public System.Int32 LabelOffset
        {
            get
            {
                return this._labelOffset;
            }
            set
            {
                Int32 oldValue = this._labelOffset;
                this._labelOffset = value;
                this.NotifyPropertyChanged("LabelOffset", "labelOffset", oldValue, value, false);
            }
        }

        /// <summary>
        /// Unlike LabelPosition, this alignment is a plain string, so its notification passes
        /// isEnum false.
        /// </summary>
        private System.String _labelAlign = "left";
        [JsonPropertyName("labelAlign")]
        [JsonIgnore]
        [DefaultValue("left")]
        public System.String LabelAlign
        {
            get
            {
                return this._labelAlign;
            }
            set
            {
                String oldValue = this._labelAlign;
                this._labelAlign = value;
                this.NotifyPropertyChanged("LabelAlign", "labelAlign", oldValue, value, false);
            }
        }

        /// <summary>
        /// NextButtonLabel and BackButtonLabel default to "Next" and "Back". These defaults live
        /// only in the fields until a setter records a value in Properties.
        /// </summary>
        private System.String _nextButtonLabel = "Next";
        [JsonPropertyName("nextButtonLabel")]
        [JsonIgnore]
        [DefaultValue("Next")]
        public System.String NextButtonLabel
        {
            get
            {
                return this._nextButtonLabel;
            }
            set
            {
                String oldValue = this._nextButtonLabel;
                this._nextButtonLabel = value;
                this.NotifyPropertyChanged("NextButtonLabel", "nextButtonLabel", oldValue, value, false);
            }
        }

        private System.String _backButtonLabel = "Back";
        [JsonPropertyName("backButtonLabel")]
        [JsonIgnore]
        [DefaultValue("Back")]
        public System.String BackButtonLabel
        {
            get
            {
                return this._backButtonLabel;
            }
            set
            {
                String oldValue = this._backButtonLabel;
                this._backButtonLabel = value;
                this.NotifyPropertyChanged("BackButtonLabel", "backButtonLabel", oldValue, value, false);
            }
        }

        /// <summary>
        /// Mirrors AppendHTML, as an object-typed value with an empty-string default, forwarded
        /// without conversion.
        /// </summary>
        private System.Object _prependHTML = "";
        [JsonPropertyName("prependHTML")]
        [JsonIgnore]
        [DefaultValue("")]
        public System.Object PrependHTML
        {
            get
            {
                return this._prependHTML;
            }
            set
            {
                Object oldValue = this._prependHTML;
                this._prependHTML = value;
                this.NotifyPropertyChanged("PrependHTML", "prependHTML", oldValue, value, false);
            }
        }

        private System.Boolean _readonly = false;
        [JsonPropertyName("readonly")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Readonly
        {
            get
            {
                return this._readonly;
            }
            set
            {
                Boolean oldValue = this._readonly;
                this._readonly = value;
                this.NotifyPropertyChanged("Readonly", "readonly", oldValue, value, false);
            }
        }

        private System.Boolean _untouched = false;
        [JsonPropertyName("untouched")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Untouched
        {
            get
            {
                return this._untouched;
            }
            set
            {
                Boolean oldValue = this._untouched;
                this._untouched = value;
                this.NotifyPropertyChanged("Untouched", "untouched", oldValue, value, false);
            }
        }

        /// <summary>
        /// ShowColonAfterLabel and ShowButtons are independent booleans defaulting to false.
        /// </summary>
        private System.Boolean _showColonAfterLabel = false;
        [JsonPropertyName("showColonAfterLabel")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean ShowColonAfterLabel
        {
            get
            {
                return this._showColonAfterLabel;
            }
            set
            {
                Boolean oldValue = this._showColonAfterLabel;
                this._showColonAfterLabel = value;
                this.NotifyPropertyChanged("ShowColonAfterLabel", "showColonAfterLabel", oldValue, value, false);
            }
        }

        private System.Boolean _showButtons = false;
        [JsonPropertyName("showButtons")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean ShowButtons
        {
            get
            {
                return this._showButtons;
            }
            set
            {
                Boolean oldValue = this._showButtons;
                this._showButtons = value;
                this.NotifyPropertyChanged("ShowButtons", "showButtons", oldValue, value, false);
            }
        }

        /// <summary>
        /// Starts null, so the first oldValue a handler receives for "value" is null.
        /// </summary>
        private System.Object _value = null;
        [JsonPropertyName("value")]
        [JsonIgnore]
        [DefaultValue(null)]
        public System.Object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                Object oldValue = this._value;
                this._value = value;
                this.NotifyPropertyChanged("Value", "value", oldValue, value, false);
            }
        }

        private System.Boolean _valid = false;
        [JsonPropertyName("valid")]
        [JsonIgnore]
        [DefaultValue(false)]
        public System.Boolean Valid
        {
            get
            {
                return this._valid;
            }
            set
            {
                Boolean oldValue = this._valid;
                this._valid = value;
                this.NotifyPropertyChanged("Valid", "valid", oldValue, value, false);
            }
        }

        /// <summary>
        /// The setter stores the given reference, and Properties holds that same reference. Later
        /// changes to a mutable list passed in show through both without raising PropertyChanged.
        /// </summary>
        private System.Collections.Generic.IEnumerable<System.Object> _validationRules = null;
        [JsonPropertyName("validationRules")]
        [JsonIgnore]
        [DefaultValue(null)]
        public System.Collections.Generic.IEnumerable<System.Object> ValidationRules
        {
            get
            {
                return this._validationRules;
            }
            set
            {
                IEnumerable<Object> oldValue = this._validationRules;
                this._validationRules = value;
                this.NotifyPropertyChanged("ValidationRules", "validationRules", oldValue, value, false);
            }
        }

        /// <summary>
        /// Starts as the Null enum member, and the DefaultValue attribute names the same member.
        /// </summary>
        private FormGroupControlViewMode _viewMode = FormGroupControlViewMode.Null;
        [JsonPropertyName("viewMode")]
        [JsonIgnore]
        [DefaultValue(FormGroupControlViewMode.Null)]
        public FormGroupControlViewMode ViewMode
        {
            get
            {
                return this._viewMode;
            }
            set
            {
                FormGroupControlViewMode oldValue = this._viewMode;
                this._viewMode = value;
                // isEnum is true, matching the other two enum-typed properties.
                this.NotifyPropertyChanged("ViewMode", "viewMode", oldValue, value, true);
            }
        }
    }
}
