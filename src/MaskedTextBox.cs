using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Smart.Blazor;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

# pragma warning disable 1998

namespace Smart.Blazor
{
    public partial class MaskedTextBox : BaseComponent, IMaskedTextBoxProperties 	
	{       
		/// <summary>
        ///Sets the MaskedTextBox's properties.
        /// </summary>
        /// <value>System.Collections.Generic.Dictionary`2[System.String,System.Object]</value>
        [JsonPropertyName("properties")] public Dictionary<string, object> Properties { get; set; }
		       
		/// <summary>
        ///Gets or sets a value indicating whether the element could have prompt as input.The value is "true" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("allowPromptAsInput")] public bool AllowPromptAsInput { get { return GetPropertyValue<bool>("allowPromptAsInput"); } set { SetPropertyValue<bool>("allowPromptAsInput", value); } }
        
		/// <summary>
        ///Gets or sets a value indicating whether the element could accept only ascii characters. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("asciiOnly")] public bool AsciiOnly { get { return GetPropertyValue<bool>("asciiOnly"); } set { SetPropertyValue<bool>("asciiOnly", value); } }
        
		/// <summary>
        ///Indicates whether the element should be focused after the page finished loading. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("autoFocus")] public bool AutoFocus { get { return GetPropertyValue<bool>("autoFocus"); } set { SetPropertyValue<bool>("autoFocus", value); } }
        
		/// <summary>
        ///Gets or sets a value indicating whether the element should show the mask immediately upon attaching to DOM. By default this is done when the element gets focus.
        /// </summary>
        [Parameter]
       [JsonPropertyName("autoShowMask")] public bool AutoShowMask { get { return GetPropertyValue<bool>("autoShowMask"); } set { SetPropertyValue<bool>("autoShowMask", value); } }
        
		/// <summary>
        ///Copy/Cut format. Check the possible values here: Possible Values. The value is "excludePromptAndLiterals" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("cutCopyMaskFormat")] public MaskedTextBoxCutCopyMaskFormat CutCopyMaskFormat {
            // Before the first render the default is returned when no value was assigned. Otherwise
            // the stored string is read and turned back into the enum.
            get {
                // Rendered is set in OnAfterRender on the first render only, so until then this
                // getter returns ExcludePromptAndLiterals when no value was assigned.
                if (!Rendered && !HasPropertyValue("cutCopyMaskFormat")) {
                    return (MaskedTextBoxCutCopyMaskFormat)EnumMapping["MaskedTextBoxCutCopyMaskFormat.excludePromptAndLiterals"];
                }

                string value = GetPropertyValue<string>("cutCopyMaskFormat");
                // The lookup key is the enum type name, a dot and the stored camel-case text, e.g.
                // "includePrompt" becomes "MaskedTextBoxCutCopyMaskFormat.includePrompt". A stored
                // text with no such entry throws KeyNotFoundException.
                return (MaskedTextBoxCutCopyMaskFormat)EnumMapping["MaskedTextBoxCutCopyMaskFormat." + value];
            }
            set {
                // EnumMapping is filled on construction, so a mapped value is stored as its string
                // form; a value without a mapping is stored as the enum itself.
                if (EnumMapping.ContainsKey(value)) {
                    string stringValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("cutCopyMaskFormat", stringValue);
                } else {
                    SetPropertyValue<MaskedTextBoxCutCopyMaskFormat>("cutCopyMaskFormat", value);
                }
            }
        }
        
		///<inheritdoc/>
        [Parameter]
        public override bool Disabled { get { return GetPropertyValue<bool>("disabled"); } set { SetPropertyValue<bool>("disabled", value); } }
        
		/// <summary>
        ///Gets or sets the behavior of the Enter key for the component.The value is "submit" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("enterKeyBehavior")] public EnterKeyBehavior EnterKeyBehavior {
            get {
                if (!Rendered && !HasPropertyValue("enterKeyBehavior")) {
                    // Same rule as CutCopyMaskFormat: Submit is reported until the component has
                    // rendered, when no value was assigned.
                    return (EnterKeyBehavior)EnumMapping["EnterKeyBehavior.submit"];
                }

                string value = GetPropertyValue<string>("enterKeyBehavior");
                // For example, stored "clearOnSubmit" is looked up as
                // "EnterKeyBehavior.clearOnSubmit".
                return (EnterKeyBehavior)EnumMapping["EnterKeyBehavior." + value];
            }
            set {
                // When the mapping is present, the camel-case text the browser-side control uses
                // is stored. Otherwise the enum is stored as is.
                if (EnumMapping.ContainsKey(value)) {
                    string stringValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("enterKeyBehavior", stringValue);
                } else {
                    SetPropertyValue<EnterKeyBehavior>("enterKeyBehavior", value);
                }
            }
        }
        
		/// <summary>
        ///Indicates whether to preserve masked value if value is required but mask is not completed on blur. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("hidePromptOnLeave")] public bool HidePromptOnLeave { get { return GetPropertyValue<bool>("hidePromptOnLeave"); } set { SetPropertyValue<bool>("hidePromptOnLeave", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("hint")] public string Hint { get { return GetPropertyValue<string>("hint"); } set { SetPropertyValue<string>("hint", value); } }
        
		/// <summary>
        ///Switches the element to overwrite mode which overwrites entered character by character after deleting and backspacing.
        /// </summary>
        [Parameter]
       [JsonPropertyName("isOverwriteMode")] public bool IsOverwriteMode { get { return GetPropertyValue<bool>("isOverwriteMode"); } set { SetPropertyValue<bool>("isOverwriteMode", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("label")] public string Label { get { return GetPropertyValue<string>("label"); } set { SetPropertyValue<string>("label", value); } }
        
		/// <summary>
        ///Gets or sets the MaskedTextBox's mask.
        /// </summary>
        [Parameter]
       [JsonPropertyName("mask")] public string Mask { get { return GetPropertyValue<string>("mask"); } set { SetPropertyValue<string>("mask", value); } }
        
		/// <summary>
        ///When true, the component value is only set when mask is completed.
        /// </summary>
        [Parameter]
       [JsonPropertyName("maskCompleted")] public bool MaskCompleted { get { return GetPropertyValue<bool>("maskCompleted"); } set { SetPropertyValue<bool>("maskCompleted", value); } }
        
		/// <summary>
        ///Indicates whether the mask has to be completely filled in to successfully pass the validation. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("maskFull")] public bool MaskFull { get { return GetPropertyValue<bool>("maskFull"); } set { SetPropertyValue<bool>("maskFull", value); } }
        
		/// <summary>
        ///Gets or sets the OnReady callback which can be used to interact with the wrapper after the underlying Web Component has been fully initialized.
        /// </summary>
        [Parameter]
        public Action<MaskedTextBox> OnReady { get; set; }
		
		/// <summary>
		/// Sets the maximum length of the value.
        /// </summary>
        [Parameter]
        [JsonPropertyName("maxLength")] public int MaxLength { get { return GetPropertyValue<int>("maxLength"); } set { SetPropertyValue<int>("maxLength", value); } }
        
		/// <summary>
        ///Sets the name property of the input element in the MaskedTextBox's Shadow DOM. Useful when the component is inside an HTML form.
        /// </summary>
        [Parameter]
       [JsonPropertyName("name")] public string Name { get { return GetPropertyValue<string>("name"); } set { SetPropertyValue<string>("name", value); } }
        
		/// <summary>
        ///Gets or sets the MaskedTextBox's placeholder shown when the MaskedTextBox is empty.
        /// </summary>
        [Parameter]
       [JsonPropertyName("placeholder")] public string Placeholder { get { return GetPropertyValue<string>("placeholder"); } set { SetPropertyValue<string>("placeholder", value); } }
        
		/// <summary>
        ///Gets or sets the MaskedTextBox's prompt character. The prompt character serves as a placeholder for the user input.
        /// </summary>
        [Parameter]
       [JsonPropertyName("promptChar")] public string PromptChar { get { return GetPropertyValue<string>("promptChar"); } set { SetPropertyValue<string>("promptChar", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("readonly")] public bool Readonly { get { return GetPropertyValue<bool>("readonly"); } set { SetPropertyValue<bool>("readonly", value); } }
        
		/// <summary>
        ///Indicates whether to reject the whole input after the first masked input failure.
        /// </summary>
        [Parameter]
       [JsonPropertyName("rejectInputOnFirstFailure")] public bool RejectInputOnFirstFailure { get { return GetPropertyValue<bool>("rejectInputOnFirstFailure"); } set { SetPropertyValue<bool>("rejectInputOnFirstFailure", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("required")] public bool Required { get { return GetPropertyValue<bool>("required"); } set { SetPropertyValue<bool>("required", value); } }
        
		/// <summary>
        ///Specifies whether to display prompt when a user is typing. The value is "true" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("resetOnPrompt")] public bool ResetOnPrompt { get { return GetPropertyValue<bool>("resetOnPrompt"); } set { SetPropertyValue<bool>("resetOnPrompt", value); } }
        
		/// <summary>
        ///Specifies whether to display prompt when a space is entered. The value is "true" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("resetOnSpace")] public bool ResetOnSpace { get { return GetPropertyValue<bool>("resetOnSpace"); } set { SetPropertyValue<bool>("resetOnSpace", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("rightToLeft")] public bool RightToLeft { get { return GetPropertyValue<bool>("rightToLeft"); } set { SetPropertyValue<bool>("rightToLeft", value); } }
        
		/// <summary>
        ///Indicates whether to select the entire text after the MaskedTextBox has been focused. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("selectAllOnFocus")] public bool SelectAllOnFocus { get { return GetPropertyValue<bool>("selectAllOnFocus"); } set { SetPropertyValue<bool>("selectAllOnFocus", value); } }
        
		/// <summary>
        ///Text format. Check the possible values here: Possible Values. The value is "excludePromptAndLiterals" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("textMaskFormat")] public MaskedTextBoxTextMaskFormat TextMaskFormat {
            get {
                if (!Rendered && !HasPropertyValue("textMaskFormat")) {
                    // Same rule as CutCopyMaskFormat: ExcludePromptAndLiterals is reported until
                    // the first render, when no value was assigned.
                    return (MaskedTextBoxTextMaskFormat)EnumMapping["MaskedTextBoxTextMaskFormat.excludePromptAndLiterals"];
                }

                string value = GetPropertyValue<string>("textMaskFormat");
                // The stored text must be one of the four names added in AddEnumMapping, or the
                // lookup throws.
                return (MaskedTextBoxTextMaskFormat)EnumMapping["MaskedTextBoxTextMaskFormat." + value];
            }
            set {
                // A value without a mapping is stored as the enum, not as text.
                if (EnumMapping.ContainsKey(value)) {
                    string stringValue = (string)EnumMapping[value];
                    SetPropertyValue<string>("textMaskFormat", stringValue);
                } else {
                    SetPropertyValue<MaskedTextBoxTextMaskFormat>("textMaskFormat", value);
                }
            }
        }
        
		/// <summary>
        ///Gets or sets a name for the component's theme. The theme has to be located in smart.default.css file or in a style tag, which is defined inline. The value is "" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("theme")] public string Theme { get { return GetPropertyValue<string>("theme"); } set { SetPropertyValue<string>("theme", value); } }
        
		/// <summary>
        ///Gets or sets a value indicating whether the element could have input. The value is "false" by default.
        /// </summary>
        [Parameter]
       [JsonPropertyName("unfocusable")] public bool Unfocusable { get { return GetPropertyValue<bool>("unfocusable"); } set { SetPropertyValue<bool>("unfocusable", value); } }
        
		///<inheritdoc/>
        [Parameter]
       [JsonPropertyName("value")] public string Value { get { return GetPropertyValue<string>("value"); } set { SetPropertyValue<string>("value", value); } }
        
		/// <summary>
        ///Gets or sets the MaskedTextBox's validation settings.
        /// </summary>
        [Parameter]
       [JsonPropertyName("validation")] public object Validation { get { return GetPropertyValue<object>("validation"); } set { SetPropertyValue<object>("validation", value); } }
        		
		/// <summary>
        ///This event is triggered when the value of the MaskedTextBox has been changed.
        /// </summary>
        public event MaskedTextBoxChangedEventHandler Changed;
        /// <summary>
        /// Receives the same event as Changed, but with the whole event dictionary instead of typed
        /// arguments.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
        /// <summary>
        /// Called from script by the name given to AddEventHandler. The name must match exactly.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args) {
            // args is the browser event as JSON. It is read into the Event dictionary first.
            var newEvent = JsonSerializer.Deserialize<Event>(args);
            // Events without a detail entry skip the Changed event and go only to OnChange.
            if(newEvent.ContainsKey("detail")){
                // The detail is written back to JSON and read again with Newtonsoft.Json to get
                // the typed detail class.
                MaskedTextBoxChangeEventDetail mdetail = Newtonsoft.Json.JsonConvert.DeserializeObject<MaskedTextBoxChangeEventDetail>(JsonSerializer.Serialize(newEvent["detail"]));
                // The typed detail is added under "Detail" next to the raw "detail", so OnChange
                // handlers can use either.
                newEvent["Detail"] = mdetail;
                if(Changed!=null){
                    var eventArgs = new MaskedTextBoxChangedEventArgs();
                    eventArgs.OldValue = mdetail.OldValue; eventArgs.NewValue = mdetail.NewValue;
                    // Changed is raised before OnChange. Both run for the same browser event.
                    Changed.Invoke(this, eventArgs);
                }
            }
            // OnChange still runs when detail is missing. In that case no "Detail" key is present.
            if (OnChange.HasDelegate) {
                await OnChange.InvokeAsync(newEvent);
            }
        }
		
		/// <summary>
        ///This event is triggered when the value of the MaskedTextBox is about to be changed.
        /// </summary>
        public event MaskedTextBoxChangingEventHandler Changing;
        /// <summary>
        /// Same pattern as OnChange, for the pending change before it is applied.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChanging { get; set; }
        [JSInvokable("ChangingHandler")]
        public async void ChangingHandler(string args) {
            // The same two-step parsing as ChangeHandler: System.Text.Json for the dictionary,
            // Newtonsoft.Json for the detail.
            var newEvent = JsonSerializer.Deserialize<Event>(args);
            if(newEvent.ContainsKey("detail")){
                MaskedTextBoxChangingEventDetail mdetail = Newtonsoft.Json.JsonConvert.DeserializeObject<MaskedTextBoxChangingEventDetail>(JsonSerializer.Serialize(newEvent["detail"]));
                newEvent["Detail"] = mdetail;
                if(Changing!=null){
                    var eventArgs = new MaskedTextBoxChangingEventArgs();
                    // The changing detail carries Value, not NewValue.
                    eventArgs.OldValue = mdetail.OldValue; eventArgs.Value = mdetail.Value;
                    Changing.Invoke(this, eventArgs);
                }
            }
            if (OnChanging.HasDelegate) {
                await OnChanging.InvokeAsync(newEvent);
            }
        }
		
		/// <summary>
        ///This event is triggered when the user has completed the entering of the value in the widget. It combines the 'change' and the 'blur' event.
        /// </summary>
        public event MaskedTextBoxValidationedEventHandler Validationed;
        /// <summary>
        /// The callback is named OnValidation, while the C# event is named Validationed. Both come
        /// from the "validation" browser event.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnValidation { get; set; }
        [JSInvokable("ValidationHandler")]
        public async void ValidationHandler(string args) {
            var newEvent = JsonSerializer.Deserialize<Event>(args);
            if(newEvent.ContainsKey("detail")){
                // Success from the detail is the only field copied to the event arguments.
                MaskedTextBoxValidationEventDetail mdetail = Newtonsoft.Json.JsonConvert.DeserializeObject<MaskedTextBoxValidationEventDetail>(JsonSerializer.Serialize(newEvent["detail"]));
                newEvent["Detail"] = mdetail;
                if(Validationed!=null){
                    var eventArgs = new MaskedTextBoxValidationedEventArgs();
                    eventArgs.Success = mdetail.Success;
                    Validationed.Invoke(this, eventArgs);
                }
            }
            if (OnValidation.HasDelegate) {
                await OnValidation.InvokeAsync(newEvent);
            }
        }
        

       // Registered on construction, so enum parameters set before the first render are
       // stored as the element's strings and the getters find their default keys.
       public MaskedTextBox()
       {
           AddEnumMapping();
       }
       /// <summary>
       /// Fills EnumMapping in both directions: enum value to camel-case text for setters, and
       /// "Type.camelText" to enum value for getters. Getters need both entries of a pair.
       /// </summary>
       protected void AddEnumMapping() {
           /* Add enum to string conversion mapping for the 'MaskedTextBoxCutCopyMaskFormat' enum member. */
           if (!EnumMapping.ContainsKey(MaskedTextBoxCutCopyMaskFormat.ExcludePromptAndLiterals)) {
               EnumMapping.Add(MaskedTextBoxCutCopyMaskFormat.ExcludePromptAndLiterals, "excludePromptAndLiterals");
           }
           // The string key uses the camel-case member text, matching what getters build from
           // stored values.
           if (!EnumMapping.ContainsKey("MaskedTextBoxCutCopyMaskFormat.excludePromptAndLiterals")) {
               EnumMapping.Add("MaskedTextBoxCutCopyMaskFormat.excludePromptAndLiterals", MaskedTextBoxCutCopyMaskFormat.ExcludePromptAndLiterals);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxCutCopyMaskFormat.IncludePrompt)) {
               EnumMapping.Add(MaskedTextBoxCutCopyMaskFormat.IncludePrompt, "includePrompt");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxCutCopyMaskFormat.includePrompt")) {
               EnumMapping.Add("MaskedTextBoxCutCopyMaskFormat.includePrompt", MaskedTextBoxCutCopyMaskFormat.IncludePrompt);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxCutCopyMaskFormat.IncludeLiterals)) {
               EnumMapping.Add(MaskedTextBoxCutCopyMaskFormat.IncludeLiterals, "includeLiterals");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxCutCopyMaskFormat.includeLiterals")) {
               EnumMapping.Add("MaskedTextBoxCutCopyMaskFormat.includeLiterals", MaskedTextBoxCutCopyMaskFormat.IncludeLiterals);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxCutCopyMaskFormat.IncludePromptAndLiterals)) {
               EnumMapping.Add(MaskedTextBoxCutCopyMaskFormat.IncludePromptAndLiterals, "includePromptAndLiterals");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxCutCopyMaskFormat.includePromptAndLiterals")) {
               EnumMapping.Add("MaskedTextBoxCutCopyMaskFormat.includePromptAndLiterals", MaskedTextBoxCutCopyMaskFormat.IncludePromptAndLiterals);
           }
           
           /* Add enum to string conversion mapping for the 'EnterKeyBehavior' enum member. */
           if (!EnumMapping.ContainsKey(EnterKeyBehavior.ClearOnSubmit)) {
               EnumMapping.Add(EnterKeyBehavior.ClearOnSubmit, "clearOnSubmit");
           }
           if (!EnumMapping.ContainsKey("EnterKeyBehavior.clearOnSubmit")) {
               EnumMapping.Add("EnterKeyBehavior.clearOnSubmit", EnterKeyBehavior.ClearOnSubmit);
           }
           if (!EnumMapping.ContainsKey(EnterKeyBehavior.Submit)) {
               EnumMapping.Add(EnterKeyBehavior.Submit, "submit");
           }
           if (!EnumMapping.ContainsKey("EnterKeyBehavior.submit")) {
               EnumMapping.Add("EnterKeyBehavior.submit", EnterKeyBehavior.Submit);
           }
           
           /* Add enum to string conversion mapping for the 'MaskedTextBoxTextMaskFormat' enum member. */
           if (!EnumMapping.ContainsKey(MaskedTextBoxTextMaskFormat.ExcludePromptAndLiterals)) {
               EnumMapping.Add(MaskedTextBoxTextMaskFormat.ExcludePromptAndLiterals, "excludePromptAndLiterals");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxTextMaskFormat.excludePromptAndLiterals")) {
               EnumMapping.Add("MaskedTextBoxTextMaskFormat.excludePromptAndLiterals", MaskedTextBoxTextMaskFormat.ExcludePromptAndLiterals);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxTextMaskFormat.IncludePrompt)) {
               EnumMapping.Add(MaskedTextBoxTextMaskFormat.IncludePrompt, "includePrompt");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxTextMaskFormat.includePrompt")) {
               EnumMapping.Add("MaskedTextBoxTextMaskFormat.includePrompt", MaskedTextBoxTextMaskFormat.IncludePrompt);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxTextMaskFormat.IncludeLiterals)) {
               EnumMapping.Add(MaskedTextBoxTextMaskFormat.IncludeLiterals, "includeLiterals");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxTextMaskFormat.includeLiterals")) {
               EnumMapping.Add("MaskedTextBoxTextMaskFormat.includeLiterals", MaskedTextBoxTextMaskFormat.IncludeLiterals);
           }
           if (!EnumMapping.ContainsKey(MaskedTextBoxTextMaskFormat.IncludePromptAndLiterals)) {
               EnumMapping.Add(MaskedTextBoxTextMaskFormat.IncludePromptAndLiterals, "includePromptAndLiterals");
           }
           if (!EnumMapping.ContainsKey("MaskedTextBoxTextMaskFormat.includePromptAndLiterals")) {
               EnumMapping.Add("MaskedTextBoxTextMaskFormat.includePromptAndLiterals", MaskedTextBoxTextMaskFormat.IncludePromptAndLiterals);
           }
       }

       /// <summary>
       /// Walks the property dictionary and binds each IUtility value to this component. It then
       /// recurses into that utility's own properties, so nested settings are bound at any depth.
       /// </summary>
       protected void InitializeStorages(Dictionary<string, object> properties) {
			foreach (string key in properties.Keys)
			{
				// Keys are only read. Values are not replaced, so changing entries while iterating
				// does not arise here.
				if(properties[key] is IUtility)
				{
					IUtility utility = (IUtility)properties[key];
					utility.Initialize(this);
					InitializeStorages(utility.Properties);
				}
				else if (properties[key] is IEnumerable<object>)
				{
					IEnumerable<object> utility = (IEnumerable<object>)properties[key];
					foreach (var element in utility)
					{
						// Elements that are not IUtility are skipped without error.
						if(element is IUtility)
						{
							((IUtility)element).Initialize(this);
							InitializeStorages(((IUtility)element).Properties);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// All setup with the browser-side element happens once, on the first render, when the
		/// element exists in the DOM.
		/// </summary>
		protected override void OnAfterRender(bool firstRender) {
            if(firstRender){
                var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Rendered must be true before later reads, so the enum getters use stored values
                // from here on.
                this.Rendered = true;
                // The mapping must exist before the properties are serialized and before enum
                // getters or setters need it.
                this.AddEnumMapping();
                // Utilities must be bound before serialization, so their state is part of the JSON
                // sent to script.
                this.InitializeStorages(this.properties);
                var properties = JsonSerializer.Serialize(this.properties);
                // The inline JSON maps PascalCase member names to the same camel-case texts used
                // in AddEnumMapping. The two must be kept in step.
                this.JSRunner.Initialize(this.ElementId, this.oldId, "{\"MaskedTextBoxCutCopyMaskFormat.ExcludePromptAndLiterals\":\"excludePromptAndLiterals\",\"MaskedTextBoxCutCopyMaskFormat.IncludePrompt\":\"includePrompt\",\"MaskedTextBoxCutCopyMaskFormat.IncludeLiterals\":\"includeLiterals\",\"MaskedTextBoxCutCopyMaskFormat.IncludePromptAndLiterals\":\"includePromptAndLiterals\",\"EnterKeyBehavior.ClearOnSubmit\":\"clearOnSubmit\",\"EnterKeyBehavior.Submit\":\"submit\",\"MaskedTextBoxTextMaskFormat.ExcludePromptAndLiterals\":\"excludePromptAndLiterals\",\"MaskedTextBoxTextMaskFormat.IncludePrompt\":\"includePrompt\",\"MaskedTextBoxTextMaskFormat.IncludeLiterals\":\"includeLiterals\",\"MaskedTextBoxTextMaskFormat.IncludePromptAndLiterals\":\"includePromptAndLiterals\"}", properties, objRef);
                // Resize is always subscribed, whatever callbacks are set.
                this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", objRef);
                // Callback handlers are attached only if the parameter has a delegate at the first
                // render. A delegate supplied later is not wired here.
                if (OnChange.HasDelegate) {
                    this.JSRunner.AddEventHandler(this.ElementId, "change", "ChangeHandler", objRef);
                }
                if (OnChanging.HasDelegate) {
                    this.JSRunner.AddEventHandler(this.ElementId, "changing", "ChangingHandler", objRef);
                }
                if (OnValidation.HasDelegate) {
                    this.JSRunner.AddEventHandler(this.ElementId, "validation", "ValidationHandler", objRef);
                }
                
            }
        }

       /// <summary>
       /// Called by script once the element is ready. C# event subscribers are attached here, since
       /// they are added in code after construction rather than as parameters.
       /// </summary>
       [JSInvokable("OnComponentReady")]
       public void OnComponentReady() {
           // OnReady runs before the event handlers below are attached. Subscriptions made inside
           // OnReady are therefore picked up.
           OnReady?.Invoke(this);
           var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
           // Only events with at least one subscriber at this moment are wired. Later subscribers
           // get no browser events unless the matching callback was wired at first render.
           if (this.Changed != null) {
               this.JSRunner.AddEventHandler(this.ElementId, "change", "ChangeHandler", objRef);
           }
           if (this.Changing != null) {
               this.JSRunner.AddEventHandler(this.ElementId, "changing", "ChangingHandler", objRef);
           }
           if (this.Validationed != null) {
               this.JSRunner.AddEventHandler(this.ElementId, "validation", "ValidationHandler", objRef);
           }
       }
        
        protected override void OnInitialized()
        {
            // BeforeRender is called before the base initialization and the first render.
            this.JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            // Before the first render nothing was created on the script side, so there is nothing
            // to remove.
            if (disposing && Rendered)
            {
                this.JSRunner.Remove(this.ElementId);
            }

            base.Dispose(disposing);
        }
    }
}
