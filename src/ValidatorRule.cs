using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// Validator rule component.
    /// </summary>
    public class ValidatorRule : IValidatorRule, IUtility
    {
        private string uid;
        /// <summary>
        /// The id is created lazily on first read and then kept, because the same id is used both
        /// as the callback registry key and inside the handler strings. Setting it after Initialize
        /// or after a handler is assigned breaks that link.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public virtual string UID { get { if (uid == null) uid = "Smart" + UniqueIDGenerator.Instance.Generate; return uid; } set { uid = value; } }
        public void Initialize(BaseComponent component)
        {
            // The registry key is UID, so adding two rules with the same UID to one component
            // throws a duplicate-key error.
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);

        /// <summary>
        /// Gets or sets a dictionary JSON object with the properties of component instance.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Stores the browser-side camelCase name and value in Properties, creating the dictionary
        /// on first use, then raises PropertyChanged.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if(this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            // Overwrites the key, so only the latest value of each property is sent.
            this.Properties[instancePropertyName] = newValue;

            if(PropertyChanged != null)
            {
                this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        /// <summary>
        /// Specifies action that will be taken.
        /// The default value is <b>""</b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("action")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public string Action
        {
            get
            {
                return _action;
            }
            set
            {
                var oldValue = this._action;

                this._action = value;

                this.NotifyPropertyChanged("Action", "action",  oldValue, value, false);
            }
        }

        private string _action = "";

        /// <summary>
        /// Sets a handler to the comparison target event.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue((string)null)]
        public Action<object> ComparisonTarget
        {
            get
            {
                return _comparisonTarget;
            }
            set
            {
                var oldValue = this._comparisonTarget;

                this._comparisonTarget = value;

                // A delegate cannot be serialized, so the browser receives the string
                // "UID|ComparisonTargetHandler" instead, which it uses to invoke the method below.
                // Assigning null still sends that string.
                this.NotifyPropertyChanged("ComparisonTarget", "comparisonTarget", oldValue, UID + "|ComparisonTargetHandler", false);
            }
        }

        /// <summary>
        /// This invokable name must match the suffix in the string built by the setter.
        /// </summary>
        [JSInvokable("ComparisonTargetHandler")]
        public void ComparisonTargetHandler(object data)
        {
            // A browser call that arrives after the handler is cleared does nothing.
            if (ComparisonTarget != null)
            {
                ComparisonTarget.Invoke(data);
            }
        }
        private Action<object> _comparisonTarget;

        /// <summary>
        /// Specifies comparison type.
        /// The default value is <b>"=="</b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("comparisonType")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("==")]
        public string ComparisonType
        {
            get
            {
                return _comparisonType;
            }
            set
            {
                var oldValue = this._comparisonType;

                this._comparisonType = value;

                this.NotifyPropertyChanged("ComparisonType", "comparisonType",  oldValue, value, false);
            }
        }

        /// <summary>
        /// The default is equality. It is stored only in the field, so it reaches Properties only
        /// when the setter runs.
        /// </summary>
        private string _comparisonType = "==";

        /// <summary>
        /// Specifies the input that should be checked.
        /// The default value is <b>""</b>
        /// When a <b>Smart.Validator</b> is loaded, if <b>input</b> property is left empty and <b>name</b> property is set on the ValidatorRule instance, then the input will be set automatically(that is used to support schema validation).
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("input")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public string Input
        {
            get
            {
                return _input;
            }
            set
            {
                var oldValue = this._input;

                this._input = value;

                this.NotifyPropertyChanged("Input", "input",  oldValue, value, false);
            }
        }

        private string _input = "";

        /// <summary>
        /// Gets or sets the maximum length of the input. For type = "range", the max value of the range.
        /// The default value is <b></b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("max")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public object Max
        {
            get
            {
                return _max;
            }
            set
            {
                var oldValue = this._max;

                this._max = value;

                this.NotifyPropertyChanged("Max", "max",  oldValue, value, false);
            }
        }

        /// <summary>
        /// An empty string stands for "not set". The value is an object because it holds a length,
        /// or a range bound when Type is range.
        /// </summary>
        private object _max = "";

        /// <summary>
        /// Validation message.
        /// The default value is <b>""</b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                var oldValue = this._message;

                this._message = value;

                this.NotifyPropertyChanged("Message", "message",  oldValue, value, false);
            }
        }

        private string _message = "";

        /// <summary>
        /// Gets or sets the minimum length of the input. For type = "range", the minimum value of the range.
        /// The default value is <b></b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("min")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public object Min
        {
            get
            {
                return _min;
            }
            set
            {
                var oldValue = this._min;

                this._min = value;

                this.NotifyPropertyChanged("Min", "min",  oldValue, value, false);
            }
        }

        /// <summary>
        /// An empty string stands for "not set". The value is an object because it holds a length,
        /// or a range bound when Type is range.
        /// </summary>
        private object _min = "";

        /// <summary>
        /// Gets or sets the regex pattern of the input.
        /// The default value is <b>""</b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("pattern")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("")]
        public string Pattern
        {
            get
            {
                return _pattern;
            }
            set
            {
                var oldValue = this._pattern;

                this._pattern = value;

                this.NotifyPropertyChanged("Pattern", "pattern",  oldValue, value, false);
            }
        }

        private string _pattern = "";

        /// <summary>
        /// Gets or sets the type of the validation.
        /// The default value is <b>"required"</b>
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue("required")]
        public ValidatorRuleType Type
        {
            get
            {
                return _type;
            }
            set
            {
                var oldValue = this._type;

                this._type = value;

                // This is the only property flagged as an enum, so the receiver can convert it
                // rather than pass the raw value through.
                this.NotifyPropertyChanged("Type", "type",  oldValue, value, true);
            }
        }

        private ValidatorRuleType _type = ValidatorRuleType.Required;

        /// <summary>
        /// Sets a handler to the validation callback event.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [DefaultValue((string)null)]
        public Action<object> ValidationCallback
        {
            get
            {
                return _validationCallback;
            }
            set
            {
                var oldValue = this._validationCallback;

                this._validationCallback = value;

                // The delegate is replaced by the string "UID|ValidationCallbackHandler", which
                // the browser uses to call back into the method below.
                this.NotifyPropertyChanged("ValidationCallback", "validationCallback", oldValue, UID + "|ValidationCallbackHandler", false);
            }
        }

        /// <summary>
        /// This invokable name must match the suffix in the string built by the ValidationCallback
        /// setter.
        /// </summary>
        [JSInvokable("ValidationCallbackHandler")]
        public void ValidationCallbackHandler(object data)
        {
            if (ValidationCallback != null)
            {
                ValidationCallback.Invoke(data);
            }
        }
        private Action<object> _validationCallback;
    }
}
