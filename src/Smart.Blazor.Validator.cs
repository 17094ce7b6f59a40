/*
 * Wraps a browser-side smart-validator element as a Blazor component, keeping its parameters in
 * the base class's property store. On first render the whole store is serialized to JSON and
 * passed to JSRunner.Initialize with a .NET object reference, so the script side can call back in.
 * The Rules setter subscribes to rule and collection changes, so later edits are pushed to the
 * element by property path. The browser calls OnComponentReady and ValidationChangeHandler, which
 * raise OnReady, the ValidationChanged event and the OnValidationChange callback. Reset and
 * Validate call the other way through InvokeMethod. Enum values cross the boundary through the
 * static EnumMapping table, which AddEnumMapping fills in both directions.
 */
namespace Smart.Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    /// <summary>
    /// The validator is a special element designed to validate user input data of <input/> or <textarea/> type.
    /// </summary>
    public class Validator : BaseComponent, IValidatorProperties
    {

      /// <summary>
      /// BuildRenderTree renders this as the element's title attribute; it holds a notice only when
      /// License.Valid is false.
      /// </summary>
      private string title = !License.Valid ? "You are using a Trial version of https://www.trial-vendor.example/" : "";


        [JsonPropertyName("properties")]
        /// <summary>
        /// The element's properties
        /// </summary>

        public Dictionary<string, Object> Properties { get; set; }

        /// <summary>
        /// Sets or gets the rules for validation.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rules")]
        public IEnumerable<IValidatorRule> Rules
        {
            get
            {
                // A missing key and a stored null both fall through to the default below.
                var value = HasPropertyValue("rules") ? GetPropertyValue<IEnumerable<IValidatorRule>>("rules") : null;
                if (value == null)
                {
                    // The empty default is stored through SetPropertyValue rather than through
                    // this property's setter, so none of the setter's change handlers are attached
                    // to it.
                    value = new Collection<ValidatorRule>();
                    // The static BaseComponent.CanSetProperty flag is switched off only for this
                    // one store and then restored to whatever it held before, so a caller that had
                    // already changed it keeps its own value.
                    var canSetPropertyValue = BaseComponent.CanSetProperty;
                    BaseComponent.CanSetProperty = false;
                    SetPropertyValue<IEnumerable<IValidatorRule>>("rules", value);
                    BaseComponent.CanSetProperty = canSetPropertyValue;
                }

                return value;
            }
            // Stores the new value first, then hooks change handlers so later edits to individual
            // rules are pushed to the browser element. A collection that is already stored keeps
            // the handlers it has.
            set
            {
                // The previous value is read before storing so that assigning the same instance
                // again can be detected; otherwise every handler would be subscribed a second time
                // and each change pushed twice.
                var previousValue = HasPropertyValue("rules") ? GetPropertyValue<IEnumerable<IValidatorRule>>("rules") : null;
                SetPropertyValue<IEnumerable<IValidatorRule>>("rules", value);
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    // Only a List<ValidatorRule> gets per-rule handlers in this block; any other
                    // IEnumerable skips it.
                    var list = value as List<ValidatorRule>;
                    if (list != null)
                    {
                        for (var i = 0; i < list.Count; i++)
                        {
                            // The handler looks up the rule's position when it fires instead of
                            // capturing the loop index i, so the path follows the rule in whatever
                            // list Rules returns at that moment. Example: a rule now at index 2
                            // produces the path "rules.2." followed by instancePropertyName.
                            list[i].PropertyChanged += (object sender, string propertyName, string  instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                var index = (Rules as List<ValidatorRule>).IndexOf(sender as ValidatorRule);
                                // Enum values are first translated through EnumMapping into the
                                // element's string, for instance ValidatorRuleType.Email into
                                // "email".
                                if (isEnum)
                                {
                                    newValue = (string)BaseComponent.EnumMapping[newValue];
                                }
        
                                JSRunner.SetPropertyValue(ElementId, "rules" + "." + index.ToString() + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                    
                    // ObservableCollection<T> does not derive from List<T>, so this block and the
                    // one above never both run for the same value.
                    if (value is ObservableCollection<ValidatorRule>)
                    {
                        var observableList = value as ObservableCollection<ValidatorRule>;
        
                        // Any add, remove, move or reset sends the whole current Rules value under
                        // the "rules" key instead of a single indexed path.
                        observableList.CollectionChanged += (object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) =>
                        {
                            JSRunner.SetPropertyValue(ElementId, "rules", Rules);
                        };
        
                        for (var i = 0; i < observableList.Count; i++)
                        {
                            observableList[i].PropertyChanged += (object sender, string propertyName, string  instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // The index lookup is the same as in the List handler, but it runs
                                // against the collection Rules returns when the change fires.
                                var index = (Rules as ObservableCollection<ValidatorRule>).IndexOf(sender as ValidatorRule);
                                if (isEnum)
                                {
                                    newValue = (string)BaseComponent.EnumMapping[newValue];
                                }
        
                                JSRunner.SetPropertyValue(ElementId, "rules" + "." + index.ToString() + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Provides the validation summary selector.
        /// </summary>
        [Parameter]
        [JsonPropertyName("validationSummarySelector")]
        public string ValidationSummarySelector
        {
            get
            {
                return (string)GetPropertyValue<string>("validationSummarySelector");
            }
            set
            {
                SetPropertyValue<string>("validationSummarySelector", value);
            }
        }
    
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public Validator()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Fills the shared EnumMapping in both directions for each ValidatorRuleType member. The
        /// enum value maps to the element's string, and the key "ValidatorRuleType." plus the
        /// lowercase-first name maps back to the enum. The ContainsKey checks let this run from
        /// every constructor, and again on first render, without Dictionary.Add throwing on a
        /// duplicate key.
        /// </summary>
        protected void AddEnumMapping() 
        {
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Compare))
            {
                EnumMapping.Add(ValidatorRuleType.Compare, @"compare");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.compare"))
            {
                EnumMapping.Add(@"ValidatorRuleType.compare", ValidatorRuleType.Compare);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Custom))
            {
                EnumMapping.Add(ValidatorRuleType.Custom, @"custom");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.custom"))
            {
                EnumMapping.Add(@"ValidatorRuleType.custom", ValidatorRuleType.Custom);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Email))
            {
                EnumMapping.Add(ValidatorRuleType.Email, @"email");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.email"))
            {
                EnumMapping.Add(@"ValidatorRuleType.email", ValidatorRuleType.Email);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.NotNumber))
            {
                EnumMapping.Add(ValidatorRuleType.NotNumber, @"notNumber");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.notNumber"))
            {
                EnumMapping.Add(@"ValidatorRuleType.notNumber", ValidatorRuleType.NotNumber);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Numeric))
            {
                EnumMapping.Add(ValidatorRuleType.Numeric, @"numeric");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.numeric"))
            {
                EnumMapping.Add(@"ValidatorRuleType.numeric", ValidatorRuleType.Numeric);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Pattern))
            {
                EnumMapping.Add(ValidatorRuleType.Pattern, @"pattern");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.pattern"))
            {
                EnumMapping.Add(@"ValidatorRuleType.pattern", ValidatorRuleType.Pattern);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Phone))
            {
                EnumMapping.Add(ValidatorRuleType.Phone, @"phone");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.phone"))
            {
                EnumMapping.Add(@"ValidatorRuleType.phone", ValidatorRuleType.Phone);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Range))
            {
                EnumMapping.Add(ValidatorRuleType.Range, @"range");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.range"))
            {
                EnumMapping.Add(@"ValidatorRuleType.range", ValidatorRuleType.Range);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.Required))
            {
                EnumMapping.Add(ValidatorRuleType.Required, @"required");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.required"))
            {
                EnumMapping.Add(@"ValidatorRuleType.required", ValidatorRuleType.Required);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.StartWithLetter))
            {
                EnumMapping.Add(ValidatorRuleType.StartWithLetter, @"startWithLetter");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.startWithLetter"))
            {
                EnumMapping.Add(@"ValidatorRuleType.startWithLetter", ValidatorRuleType.StartWithLetter);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.StringLength))
            {
                EnumMapping.Add(ValidatorRuleType.StringLength, @"stringLength");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.stringLength"))
            {
                EnumMapping.Add(@"ValidatorRuleType.stringLength", ValidatorRuleType.StringLength);
            }
    
            if (!EnumMapping.ContainsKey(ValidatorRuleType.ZipCode))
            {
                EnumMapping.Add(ValidatorRuleType.ZipCode, @"zipCode");
            }
    
            if (!EnumMapping.ContainsKey(@"ValidatorRuleType.zipCode"))
            {
                EnumMapping.Add(@"ValidatorRuleType.zipCode", ValidatorRuleType.ZipCode);
            }

        }

        /// <summary>
        /// Walks the property store recursively. A value that is an IUtility is initialized with
        /// this component, and its own Properties are walked in turn. A value that is an
        /// IEnumerable&lt;Object&gt; has each of its IUtility items handled the same way. Any other
        /// value is left as it is. A collection inside an item's Properties is reached through the
        /// recursion, but a collection directly inside another collection is not.
        /// </summary>
        protected void InitializeStorages (Dictionary<string, Object> properties)
        {
            foreach (var keys in properties.Keys)
            {
                var property = properties[keys] as IUtility;
                if (property != null)
                {
                    property.Initialize(this);
                    InitializeStorages(property.Properties);
                }
                else if (properties[keys] is IEnumerable<Object>)
                {
                    foreach (var innerProperty in properties[keys] as IEnumerable<Object>)
                    {
                        var objProperty = innerProperty as IUtility;
                        if (objProperty != null)
                        {
                            objProperty.Initialize(this);
                            InitializeStorages(objProperty.Properties);
                        }
                    }
                }
            }
        }
    
        protected override void OnAfterRender(bool firstRender)
        {
            // Only the first render does any work here; later renders return without touching the
            // element.
            if (firstRender)
            {
                // This reference is what lets the script side call the JSInvokable methods below,
                // OnComponentReady and ValidationChangeHandler.
                var thisRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Dispose checks Rendered before asking JSRunner to remove the element.
                Rendered = true;
                // Maps each qualified enum name to the string the element expects. It lists the
                // same twelve enum-to-string pairs that AddEnumMapping registers.
                string serializationOptions = "{\"ValidatorRuleType.Compare\":\"compare\",\"ValidatorRuleType.Custom\":\"custom\",\"ValidatorRuleType.Email\":\"email\",\"ValidatorRuleType.NotNumber\":\"notNumber\",\"ValidatorRuleType.Numeric\":\"numeric\",\"ValidatorRuleType.Pattern\":\"pattern\",\"ValidatorRuleType.Phone\":\"phone\",\"ValidatorRuleType.Range\":\"range\",\"ValidatorRuleType.Required\":\"required\",\"ValidatorRuleType.StartWithLetter\":\"startWithLetter\",\"ValidatorRuleType.StringLength\":\"stringLength\",\"ValidatorRuleType.ZipCode\":\"zipCode\"}";
                // The mapping and nested storages are prepared before serialization, so the JSON
                // built on the next line already holds initialized IUtility values.
                AddEnumMapping();
                InitializeStorages(properties);

                var jsonOptions = JsonSerializer.Serialize<Dictionary<string, Object>>(properties);
                // Passing the whole store as JSON applies, in one call, every parameter that was
                // assigned before the first render.
                JSRunner.Initialize(ElementId, oldId, serializationOptions, jsonOptions, thisRef);
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", thisRef);
                // The validationChange listener is attached here only when OnValidationChange is
                // bound; OnComponentReady attaches it when ValidationChanged has subscribers.
                if (OnValidationChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "validationChange", "ValidationChangeHandler", thisRef);
                }
            }
        }

        /// <summary>
        /// Sets or gets a callback function which is called when the component is initialized.
        /// </summary>
        [Parameter]
        public Action<Validator> OnReady { get; set; }
            
        /// <summary>
        /// Called from the browser once the validator element is attached in the HTML DOM tree
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            // OnReady runs before the subscriber check below, so a handler that subscribes to
            // ValidationChanged inside OnReady still causes the listener to be attached.
            this.OnReady?.Invoke(this);
            var thisRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
            if (ValidationChanged != null)
            {
                JSRunner.AddEventHandler(ElementId, "validationChange", "ValidationChangeHandler", thisRef);
            }
        }

        protected override void OnInitialized()
        {
            // JSRunner.BeforeRender is called before base initialization and ahead of the first
            // BuildRenderTree.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            // A component disposed before its first render never called JSRunner.Initialize, so no
            // element is removed for it.
            if (disposing && Rendered)
            { 
                JSRunner.Remove(ElementId);
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets or gets other elements including a child component
        /// </summary>
       [Parameter]
       public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// Resets the validation.
        /// </summary>
        public void Reset()
        {
            InvokeMethod(ElementId, "reset", new object[]{});
        }

        /// <summary>
        /// Performs validation.
        /// </summary>
        public void Validate()
        {
            // This overload calls the element's validate method without waiting for or returning
            // its result; the overload below does return it.
            InvokeMethod(ElementId, "validate", new object[]{});
        }

        /// <summary>
        /// Performs validation and returns a promise as an argument of the callback function.
        /// </summary>
        public async void Validate(Action<Object> result)
        {
            // The callback receives the value the element's validate call returns, read as Object.
            // Because the method is async void, callers cannot await it, and the callback runs
            // once the call completes.
            result(await InvokeGetMethod<Object>(ElementId, "validate", new object[]{}));
        }

        /// <summary>
        /// Raised when the validation state of the validated inputs changes.
        /// </summary>
        public event ValidatorValidationChangedEventHandler ValidationChanged;
        [Parameter]
        public EventCallback<Event> OnValidationChange { get; set; }
        [JSInvokable("ValidationChangeHandler")]
        public async void ValidationChangeHandler(string args)
        {
            // args is JSON text. A payload without a "detail" key skips the ValidationChanged
            // event but still reaches OnValidationChange.
            var newEvent = JsonSerializer.Deserialize<Event>(args);
            if (newEvent.ContainsKey("detail"))
            {
                // The detail is serialized again with System.Text.Json and read back with
                // Newtonsoft.Json into the typed detail class. It is stored under "Detail", next
                // to the untyped "detail" entry.
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<ValidatorValidationChangeEventDetail>(JsonSerializer.Serialize(newEvent["detail"]));
                newEvent["Detail"] = detail;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, new ValidatorValidationChangedEventArgs() { Result = detail.Result });
                }
            }
            if (OnValidationChange.HasDelegate)
            {
                await OnValidationChange.InvokeAsync(newEvent);
            }
        }

        /// <summary>
        /// Emits one smart-validator element with the keyboard and click handlers, the state mode,
        /// the title and the id. The sequence numbers are fixed literals, which Blazor's diffing
        /// relies on across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "smart-validator");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            builder.AddAttribute(7, "title", title);
            // ElementId links this DOM element to every JSRunner call keyed by it, such as
            // Initialize, SetPropertyValue and Remove.
            builder.AddAttribute(8, "id", ElementId);
            builder.AddElementReferenceCapture(9, value => ElementRef = value);
            // Child content is wrapped in a CascadingValue of this Validator, so descendants can
            // receive it as a cascading parameter.
            builder.OpenComponent<CascadingValue<Validator>>(10);
            builder.AddAttribute(11, "Value", this);
            builder.AddAttribute(12, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(13, ChildContent);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
