using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Smart.Blazor
{
    /// <summary>
    /// Smart PasswordTextBox Component
    /// </summary>
    public class PasswordTextBox : BaseComponent, IPasswordTextBoxProperties
    {
        /// <summary>
        /// Computed once when the component is created and rendered as the element's title
        /// attribute, so a licence change later has no effect on an existing instance.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

        /// <summary>
        /// Gets or sets the registered properties of the component.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        ///  <para>
        ///  you can use the autoFocus property to automatically focus the widget when the page is loaded.
        /// </para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoFocus")]
        public bool AutoFocus { get { return GetPropertyValue<bool>("autoFocus"); } set { SetPropertyValue("autoFocus", value); } }

        /// <summary>
        ///  If this property is enabled, then the widget will be disabled and cannot be focused or typed in.
        /// </summary>
        [Parameter]
        public override bool Disabled { get { return GetPropertyValue<bool>("disabled"); } set { SetPropertyValue("disabled", value); } }

        /// <summary>
        ///  <para>
        /// Gets or sets the enterKeyBehavior.
        /// </para>
        /// </summary>
        /// <value>The enterKeyBehavior.</value>
        [Parameter]
        [JsonPropertyName("enterKeyBehavior")]
        public Smart.Blazor.EnterKeyBehavior EnterKeyBehavior { get { if(Rendered || HasPropertyValue("enterKeyBehavior")) { string value = GetPropertyValue<string>("enterKeyBehavior"); return (Smart.Blazor.EnterKeyBehavior) EnumMapping["EnterKeyBehavior." + value]; } return (Smart.Blazor.EnterKeyBehavior) EnumMapping["EnterKeyBehavior.submit"]; } set { if (EnumMapping.ContainsKey(value)) { string jsValue = (string) EnumMapping[value]; SetPropertyValue("enterKeyBehavior", jsValue); return;} SetPropertyValue("enterKeyBehavior", value); } }

        /// <summary>
        ///  Gets or sets the form ID of the parent HTML form element.
        /// </summary>
        [Parameter]
        [JsonPropertyName("form")]
        public string Form { get { return GetPropertyValue<string>("form"); } set { SetPropertyValue("form", value); } }

        /// <summary>
        ///  Specifies secondary information provided to users and is usually placed below a component.
        /// </summary>
        [Parameter]
        [JsonPropertyName("hint")]
        public object Hint { get { return GetPropertyValue<object>("hint"); } set { SetPropertyValue("hint", value); } }

        /// <summary>
        ///  Provides a label for PasswordTextBox.
        /// </summary>
        [Parameter]
        [JsonPropertyName("label")]
        public string Label { get { return GetPropertyValue<string>("label"); } set { SetPropertyValue("label", value); } }

        /// <summary>
        ///  <para>
        ///  you can use the maxLength property to set the maximum length password is allowed. Leave it zero for no maximum length.
        /// </para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("maxLength")]
        public int MaxLength { get { return GetPropertyValue<int>("maxLength"); } set { SetPropertyValue("maxLength", value); } }

        /// <summary>
        ///  <para>
        ///  you can use the minLength property to set the minimum length password is allowed.
        /// </para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("minLength")]
        public int MinLength { get { return GetPropertyValue<int>("minLength"); } set { SetPropertyValue("minLength", value); } }

        /// <summary>
        ///  Gets or sets the Name.
        /// </summary>
        [Parameter]
        [JsonPropertyName("name")]
        public string Name { get { return GetPropertyValue<string>("name"); } set { SetPropertyValue("name", value); } }

        /// <summary>
        ///  Gets or sets the password strength configuration.
        /// </summary>
        [Parameter]
        [JsonPropertyName("passwordStrength")]
        public object PasswordStrength { get { return GetPropertyValue<object>("passwordStrength"); } set { SetPropertyValue("passwordStrength", value); } }

        /// <summary>
        ///  Provides concise hint to the user as to what information is requested. The placeholder appears when input is empty and disappears once the user gives the input focus. E.g. First Name, Email, Password etc.
        /// </summary>
        [Parameter]
        [JsonPropertyName("placeholder")]
        public string Placeholder { get { return GetPropertyValue<string>("placeholder"); } set { SetPropertyValue("placeholder", value); } }

        /// <summary>
        ///  <para>
        ///  once set to true the widget will be displayed as a required input. By default the widget is not a required input.
        /// </para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("required")]
        public bool Required { get { return GetPropertyValue<bool>("required"); } set { SetPropertyValue("required", value); } }

        /// <summary>
        ///  <para>
        /// Gets or sets the rightToLeft.
        /// </para>
        /// </summary>
        /// <value>If sets this property to true, the layout of the component moves to support languages that read from right to left.</value>
        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft { get { return GetPropertyValue<bool>("rightToLeft"); } set { SetPropertyValue("rightToLeft", value); } }

        /// <summary>
        ///  <para>
        /// Gets or sets the selectAllOnFocus.
        /// </para>
        /// </summary>
        /// <value>Boolean property that indicates whether the PasswordTextBox text should be automatically selected when the element receives the focus (by mouse or code)</value>
        [Parameter]
        [JsonPropertyName("selectAllOnFocus")]
        public bool SelectAllOnFocus { get { return GetPropertyValue<bool>("selectAllOnFocus"); } set { SetPropertyValue("selectAllOnFocus", value); } }

        /// <summary>
        ///  Specifies whether a show password icon should be displayed.
        /// </summary>
        [Parameter]
        [JsonPropertyName("showPasswordIcon")]
        public bool ShowPasswordIcon { get { return GetPropertyValue<bool>("showPasswordIcon"); } set { SetPropertyValue("showPasswordIcon", value); } }

        /// <summary>
        ///  Specifies whether the password strength bar should be displayed.
        /// </summary>
        [Parameter]
        [JsonPropertyName("showPasswordStrength")]
        public bool ShowPasswordStrength { get { return GetPropertyValue<bool>("showPasswordStrength"); } set { SetPropertyValue("showPasswordStrength", value); } }

        /// <summary>
        ///  <para>
        /// Gets or sets the theme.
        /// </para>
        /// </summary>
        /// <value>Allows applying predefined styles.</value>
        [Parameter]
        [JsonPropertyName("theme")]
        public string Theme { get { return GetPropertyValue<string>("theme"); } set { SetPropertyValue("theme", value); } }

        /// <summary>
        ///  Sets whether the tooltip is displayed with an arrow inside it.
        /// </summary>
        [Parameter]
        [JsonPropertyName("tooltipArrow")]
        public bool TooltipArrow { get { return GetPropertyValue<bool>("tooltipArrow"); } set { SetPropertyValue("tooltipArrow", value); } }

        /// <summary>
        ///  Determines the delay in milliseconds, after which the tooltip will appear. Android/iOS only.
        /// </summary>
        [Parameter]
        [JsonPropertyName("tooltipDelay")]
        public int TooltipDelay { get { return GetPropertyValue<int>("tooltipDelay"); } set { SetPropertyValue("tooltipDelay", value); } }

        /// <summary>
        ///  <para>
        /// Gets or sets the tooltipPosition.
        /// </para>
        /// </summary>
        /// <value>Determines the position of the tooltip relative to the component</value>
        [Parameter]
        [JsonPropertyName("tooltipPosition")]
        public Smart.Blazor.PasswordTextBoxTooltipPosition TooltipPosition { get { if(Rendered || HasPropertyValue("tooltipPosition")) { string value = GetPropertyValue<string>("tooltipPosition"); return (Smart.Blazor.PasswordTextBoxTooltipPosition) EnumMapping["PasswordTextBoxTooltipPosition." + value]; } return (Smart.Blazor.PasswordTextBoxTooltipPosition) EnumMapping["PasswordTextBoxTooltipPosition.top"]; } set { if (EnumMapping.ContainsKey(value)) { string jsValue = (string) EnumMapping[value]; SetPropertyValue("tooltipPosition", jsValue); return;} SetPropertyValue("tooltipPosition", value); } }

        /// <summary>
        ///  Use a custom template to set the inner layout of the tooltip.
        /// </summary>
        [Parameter]
        [JsonPropertyName("tooltipTemplate")]
        public string TooltipTemplate { get { return GetPropertyValue<string>("tooltipTemplate"); } set { SetPropertyValue("tooltipTemplate", value); } }

        /// <summary>
        ///  If enabled, the widget cannot be focused.
        /// </summary>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable { get { return GetPropertyValue<bool>("unfocusable"); } set { SetPropertyValue("unfocusable", value); } }

        /// <summary>
        ///  Sets or gets the value of PasswordTextBox.
        /// </summary>
        [Parameter]
        [JsonPropertyName("value")]
        public string Value { get { return GetPropertyValue<string>("value"); } set { SetPropertyValue("value", value); } }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public PasswordTextBox()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Fills the shared EnumMapping in both directions: each enum value maps to its script
        /// string, and "TypeName.scriptString" maps back to the enum value. Each entry is guarded
        /// because Dictionary.Add throws on a duplicate key.
        /// </summary>
        protected void AddEnumMapping()
        {
            // The string keys must match the script values exactly, because the getters build the
            // key as "EnterKeyBehavior." plus whatever script returns.
            if (!EnumMapping.ContainsKey(Smart.Blazor.EnterKeyBehavior.ClearOnSubmit)) {
                EnumMapping.Add(Smart.Blazor.EnterKeyBehavior.ClearOnSubmit, "clearOnSubmit");
            }
            if (!EnumMapping.ContainsKey("EnterKeyBehavior.clearOnSubmit")) {
                EnumMapping.Add("EnterKeyBehavior.clearOnSubmit", Smart.Blazor.EnterKeyBehavior.ClearOnSubmit);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.EnterKeyBehavior.Submit)) {
                EnumMapping.Add(Smart.Blazor.EnterKeyBehavior.Submit, "submit");
            }
            if (!EnumMapping.ContainsKey("EnterKeyBehavior.submit")) {
                EnumMapping.Add("EnterKeyBehavior.submit", Smart.Blazor.EnterKeyBehavior.Submit);
            }
            // For example, script returning "left" is looked up as
            // "PasswordTextBoxTooltipPosition.left" and yields
            // PasswordTextBoxTooltipPosition.Left.
            if (!EnumMapping.ContainsKey(Smart.Blazor.PasswordTextBoxTooltipPosition.Absolute)) {
                EnumMapping.Add(Smart.Blazor.PasswordTextBoxTooltipPosition.Absolute, "absolute");
            }
            if (!EnumMapping.ContainsKey("PasswordTextBoxTooltipPosition.absolute")) {
                EnumMapping.Add("PasswordTextBoxTooltipPosition.absolute", Smart.Blazor.PasswordTextBoxTooltipPosition.Absolute);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.PasswordTextBoxTooltipPosition.Bottom)) {
                EnumMapping.Add(Smart.Blazor.PasswordTextBoxTooltipPosition.Bottom, "bottom");
            }
            if (!EnumMapping.ContainsKey("PasswordTextBoxTooltipPosition.bottom")) {
                EnumMapping.Add("PasswordTextBoxTooltipPosition.bottom", Smart.Blazor.PasswordTextBoxTooltipPosition.Bottom);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.PasswordTextBoxTooltipPosition.Top)) {
                EnumMapping.Add(Smart.Blazor.PasswordTextBoxTooltipPosition.Top, "top");
            }
            if (!EnumMapping.ContainsKey("PasswordTextBoxTooltipPosition.top")) {
                EnumMapping.Add("PasswordTextBoxTooltipPosition.top", Smart.Blazor.PasswordTextBoxTooltipPosition.Top);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.PasswordTextBoxTooltipPosition.Left)) {
                EnumMapping.Add(Smart.Blazor.PasswordTextBoxTooltipPosition.Left, "left");
            }
            if (!EnumMapping.ContainsKey("PasswordTextBoxTooltipPosition.left")) {
                EnumMapping.Add("PasswordTextBoxTooltipPosition.left", Smart.Blazor.PasswordTextBoxTooltipPosition.Left);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.PasswordTextBoxTooltipPosition.Right)) {
                EnumMapping.Add(Smart.Blazor.PasswordTextBoxTooltipPosition.Right, "right");
            }
            if (!EnumMapping.ContainsKey("PasswordTextBoxTooltipPosition.right")) {
                EnumMapping.Add("PasswordTextBoxTooltipPosition.right", Smart.Blazor.PasswordTextBoxTooltipPosition.Right);
            }
        }

        /// <summary>
        /// Initializes the storages.
        /// </summary>
        /// <param name="properties">The properties</param>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            // Walks the property bag depth first. Any IUtility value, or IUtility item inside an
            // enumerable, is bound to this component before its own properties are walked.
            foreach (var prop in properties.Keys)
            {
                IUtility utilityValue = properties[prop] as IUtility;
                if (utilityValue != null)
                {
                    utilityValue.Initialize(this);
                    this.InitializeStorages(utilityValue.Properties);
                }
                else if (properties[prop] is IEnumerable<object>)
                {
                    // Items that are not IUtility are skipped. A null property value matches
                    // neither branch.
                    foreach (var itemValue in properties[prop] as IEnumerable<object>)
                    {
                        IUtility utility = itemValue as IUtility;
                        if(utility != null) {
                            utility.Initialize(this);
                            this.InitializeStorages(utility.Properties);
                        }
                    }
                }
            }
        }
     
        /// <summary>
        /// Called after all components have been rendered to initialize the component.
        /// </summary>
        /// <param name="firstRender">If the render that sets the Rendered property is the first render or not.</param>
        protected override void OnAfterRender(bool firstRender) {
            // This runs only on the first render. Rendered is set before anything else, so the
            // enum getters read live script values from here on instead of their defaults.
            if (firstRender) {
                DotNetObjectReference<BaseComponent> dotNetObjectReference = JSRunner.CreateDotNetObjectRef(this);
                Rendered = true;
                // The mappings must exist before any enum getter is read or a change event
                // arrives.
                this.AddEnumMapping();
                // Nested utilities are initialized before serialization, so their state is part of
                // the options passed to script.
                InitializeStorages(properties);
                string optionsSerialized = JsonSerializer.Serialize(properties);
                // This literal is the enum-to-script mapping handed to script. It must stay in
                // step with AddEnumMapping.
                JSRunner.Initialize(ElementId, oldId, "{\"EnterKeyBehavior.ClearOnSubmit\":\"clearOnSubmit\",\"EnterKeyBehavior.Submit\":\"submit\",\"PasswordTextBoxTooltipPosition.Absolute\":\"absolute\",\"PasswordTextBoxTooltipPosition.Bottom\":\"bottom\",\"PasswordTextBoxTooltipPosition.Top\":\"top\",\"PasswordTextBoxTooltipPosition.Left\":\"left\",\"PasswordTextBoxTooltipPosition.Right\":\"right\"}",optionsSerialized, dotNetObjectReference);
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotNetObjectReference);
                // The change and changing listeners are attached here only if the Blazor callbacks
                // are bound at first render. A callback bound afterwards gets no listener from
                // this method.
                if (OnChange.HasDelegate) {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetObjectReference);
                }
                if (OnChanging.HasDelegate) {
                    JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotNetObjectReference);
                }
            }
        }

        /// <summary>
        /// Called when the component is rendered. C# equivalent to the web component's ready Event.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady() {
            // OnReady runs before the listeners below are attached. Changed and Changing handlers
            // added inside OnReady are therefore picked up.
            OnReady?.Invoke(this);
            DotNetObjectReference<BaseComponent> dotNetObjectReference = JSRunner.CreateDotNetObjectRef(this);
            // Handlers subscribed to the C# events after this point get no script listener from
            // this method.
            if(Changed != null) {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetObjectReference);
            }
            if(Changing != null) {
                JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotNetObjectReference);
            }
        }

        protected override void OnInitialized() {
            // BeforeRender is called before base initialization, ahead of the first render.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Script is told to remove the element only if it was initialized, that is, only
                // after the first render completed.
                if(Rendered) {
                    JSRunner.Remove(ElementId);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Invoked when the Smart PasswordTextBox Component is ready.
        /// </summary>
        /// client-event onReady
        [Parameter]
        public Action<PasswordTextBox> OnReady { get; set; }

        /// <summary>
        /// Content rendered inside the element, with this component available to it as a cascading
        /// value.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// C# event raised from ChangeHandler. Its script listener is attached in OnComponentReady.
        /// </summary>
        public event PasswordTextBoxChangedEventHandler Changed;

        /// <summary>
        ///   This event is triggered when the value is changed . The event handler takes two arguments the 'sender' and the 'event details' object.  The 'event details' Native event arguments.
        /// </summary>
        /// client-event onChange-JS onChange-Blazor
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        /// <summary>
        /// JSInvokable method that handles the ChangeHandler event.
        /// </summary>
        /// <param name="args">Stringified object containing the evet arguments.</param>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args) {
            // The raw script payload. The Blazor callback receives it even when it has no "detail"
            // key.
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
            if(eventArgs.ContainsKey("detail")) {
                // The detail is serialized back to JSON and then read with Newtonsoft.Json into
                // the typed detail class.
                PasswordTextBoxChangeEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<PasswordTextBoxChangeEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                // The typed detail is stored under "Detail" alongside the original "detail" entry,
                // so callback consumers can read either one.
                eventArgs["Detail"] = detail;
                // The C# event fires before the Blazor callback and receives only the old and new
                // values.
                if (Changed != null)
                {
                    PasswordTextBoxChangedEventArgs args2 = new PasswordTextBoxChangedEventArgs();
                    args2.OldValue = detail.OldValue;
                    args2.Value = detail.Value;
                    Changed(this, args2);
                }
            }
            // The callback is awaited, but the caller cannot observe the result because the method
            // is async void.
            if(OnChange.HasDelegate) {
                await OnChange.InvokeAsync(eventArgs);
            }
        }

        /// <summary>
        /// C# event raised from ChangingHandler. Its script listener is attached in
        /// OnComponentReady.
        /// </summary>
        public event PasswordTextBoxChangingEventHandler Changing;

        /// <summary>
        ///   This event is triggered when the value is changing by user interaction. This event is cancelable.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChanging { get; set; }

        /// <summary>
        /// JSInvokable method that handles the ChangingHandler event.
        /// </summary>
        /// <param name="args">Stringified object containing the evet arguments.</param>
        [JSInvokable("ChangingHandler")]
        public async void ChangingHandler(string args) {
            // Same flow as ChangeHandler, using the changing detail and event types.
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
            if(eventArgs.ContainsKey("detail")) {
                PasswordTextBoxChangingEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<PasswordTextBoxChangingEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;
                // The C# event fires before the Blazor callback.
                if (Changing != null)
                {
                    PasswordTextBoxChangingEventArgs args2 = new PasswordTextBoxChangingEventArgs();
                    args2.OldValue = detail.OldValue;
                    args2.Value = detail.Value;
                    Changing(this, args2);
                }
            }
            if(OnChanging.HasDelegate) {
                await OnChanging.InvokeAsync(eventArgs);
            }
        }

        /// <summary>
        ///  Resets the input field. Clears the value and removes form state.
        /// </summary>
        public void Reset() {
            // The call is forwarded to the element's script "reset" method.
            InvokeMethod(ElementId, "reset");
        }

        /// <summary>
        /// Renders the smart-password-text-box element and cascades this component to its child content.
        /// </summary>
        /// <param name="builder">The render tree builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Sequence numbers are fixed literals so Blazor's diff can match frames across
            // renders. Reordering or reusing them breaks that matching.
            builder.OpenElement(0, "smart-password-text-box");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, new Func<KeyboardEventArgs, Task>(OnKeyDownHandler)));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, new Func<KeyboardEventArgs, Task>(OnKeyUpHandler)));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, new Func<KeyboardEventArgs, Task>(OnKeyPressHandler)));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(OnClickHandler)));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            // This carries the trial notice when unlicensed, and an empty string otherwise.
            builder.AddAttribute(7, "title", title);
            // ElementId is the key that every JSRunner call uses to locate this element.
            builder.AddAttribute(8, "id", ElementId);
            // ElementRef is only assigned once the element is in the DOM.
            builder.AddElementReferenceCapture(9, elementReference => {
                ElementRef = elementReference;
            });
            builder.AddMarkupContent(10, "\n    ");
            // Child components get this instance through a cascading value.
            builder.OpenComponent<CascadingValue<PasswordTextBox>>(11);
            builder.AddAttribute(12, "Value", this);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(childBuilder => {
                childBuilder.AddMarkupContent(14, "\n        ");
                childBuilder.AddContent(15, ChildContent);
                childBuilder.AddMarkupContent(16, "\n    ");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\n");
            builder.CloseElement();
        }
    }
}
