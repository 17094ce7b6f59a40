using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft;
using Newtonsoft.Json;
using System;

namespace Smart.Blazor {
    ///<summary>   
    ///     Represents a password control that is used to enter and edit passwords. The password input is composed of a single-line editor that masks its content and only allows it to be edited.. 
    ///</summary>    
    ///<remarks>
    ///     PasswordInput inherits from <see cref="Smart.Blazor.BaseComponent" />, and implements IPasswordInputProperties
    ///</remarks>
    public class PasswordInput: BaseComponent, IPasswordInputProperties {     
        private string title = "";     
        
        public PasswordInput() {
            // The license check happens once per instance at construction. A later change to
            // License.Valid does not update the title.
            if (!License.Valid) {
                title = "You are using a Trial version of https://www.componentvendor.example/";
            }
        }
        
        [JsonPropertyName("properties")]   
        public Dictionary<string, object> Properties { get; set; }
        
        /// <summary>   
        ///     Gets or sets a value indicating whether the element is disabled. When an element is disabled, the user is prevented from initiating any interaction with it, as well as from giving it the focus.
        ///</summary>    
        [Parameter]
        public override bool Disabled{
            get {
                // All settings are stored through GetPropertyValue and SetPropertyValue under
                // camelCase keys, which are the same names used in the JSON sent to the element.
                return GetPropertyValue<bool>("disabled");
            }
            set {
                SetPropertyValue<bool>("disabled", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the MinLength property of the password input component. Sets or gets the password minimum allowed length. 
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("minLength")]
        public int MinLength{
            get {
                return GetPropertyValue<int>("minLength");
            }
            set {
                SetPropertyValue<int>("minLength", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the Name property of the password input component. Sets or gets the name attribute of the widget.
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("name")]
        public string Name{
            get {
                return GetPropertyValue<string>("name");
            }
            set {
                SetPropertyValue<string>("name", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the Placeholder property of the password input component. Sets or gets a Placeholder that is shown when no password is entered. 
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("placeholder")]
        public string Placeholder{
            get {
                return GetPropertyValue<string>("placeholder");
            }
            set {
                SetPropertyValue<string>("placeholder", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the RightToLeft property of the password input component. Gets or sets a value indicating whether the text direction is Right to Left.
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft{
            get {
                return GetPropertyValue<bool>("rightToLeft");
            }
            set {
                SetPropertyValue<bool>("rightToLeft", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the Theme property of the password input component. Determines the visual styling theme applied to the element.
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("theme")]
        public string Theme{
            get {
                return GetPropertyValue<string>("theme");
            }
            set {
                SetPropertyValue<string>("theme", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the Unfocusable property of the password input component. Sets or gets whether the password input element can have focus.
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable{
            get {
                return GetPropertyValue<bool>("unfocusable");
            }
            set {
                SetPropertyValue<bool>("unfocusable", value);
            }
        }
        
        /// <summary>   
        ///     Gets or sets the Value property of the password input component. Sets or gets the value of the password input element.
        ///</summary>    
        [Parameter]         
             
        [JsonPropertyName("value")]
        public string Value{
            get {
                return GetPropertyValue<string>("value");
            }
            set {
                SetPropertyValue<string>("value", value);
            }
        }           
        
        protected void AddEnumMapping() {}

        /// <summary>
        /// This walks the property tree recursively. Each IUtility, whether it is a direct value or
        /// an item of an enumerable value, is initialized and then its own Properties are walked.
        /// Other values are skipped, and an empty dictionary does nothing.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties) {
            foreach(var prop in properties.Keys) {
                var component = properties[prop] as IUtility;

                if (component != null) {
                    component.Initialize(this);
                    InitializeStorages(component.Properties);
                }
                else if (properties[prop] is IEnumerable<object>) {
                    foreach (var item in properties[prop] as IEnumerable<object>)
                    {
                        var itemComponent = item as IUtility;

                        if (itemComponent != null) {
                            itemComponent.Initialize(this);
                            InitializeStorages(itemComponent.Properties);
                        }
                    }
                }
            }
        }
        
        protected override void OnAfterRender(bool firstRender) {
            if (firstRender) {
                // Creating the object reference on the first render means the script side can call
                // back into this instance. The same reference is passed to Initialize and to every
                // AddEventHandler below.
                DotNetObjectReference<BaseComponent> reference = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Rendered is set before the script calls, and Dispose relies on it to decide
                // whether the element must be removed on the script side.
                Rendered = true;
                AddEnumMapping();
                // Nested IUtility values must be initialized with this component before the
                // properties are serialized. Otherwise their own Properties would be sent without
                // that binding.
                InitializeStorages(properties);
                // The whole property bag is sent as one JSON string, so each value in it must be
                // serializable by System.Text.Json.
                var propertiesString = System.Text.Json.JsonSerializer.Serialize(properties);
                JSRunner.Initialize(ElementId, oldId, "", propertiesString, reference);
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", reference);
                // Handlers are registered only for callbacks bound at first render. A callback
                // assigned later is not wired here.
                if (OnChange.HasDelegate) {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", reference);
                }
                if (OnChanging.HasDelegate) {
                    JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", reference);
                }
            }
        }

        /// <summary>   
        ///     This method is called when the Web Component is ready.
        ///</summary>    
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            // The C# events are wired here rather than in OnAfterRender, because subscribers to
            // Changed or Changing are not reflected in OnChange or OnChanging.HasDelegate. When
            // both an event and its callback are set, the same script event can be registered
            // twice.
            DotNetObjectReference<BaseComponent> reference = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
            if (this.Changed != null) {
                this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", reference);
            }
            if (this.Changing != null) {
                this.JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", reference);
            }
        }

        protected override void OnInitialized()
        {
            // This runs before base initialization, so the script runner is prepared before any
            // render of this component.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing) {
            // The element is removed on the script side only if the first render happened. A
            // component that never rendered has nothing registered.
            if (disposing && Rendered) {
                JSRunner.Remove(ElementId);
            }
            base.Dispose(disposing);
        }
        
        /// <summary>   
        ///     Occurs after Web Component is ready.
        ///</summary>    
        [Parameter]
        public Action<PasswordInput> OnReady { get; set; }

        /// <summary>   
        ///     Gets or sets the content rendered inside the component.
        ///</summary>    
        [Parameter]
        public RenderFragment ChildContent { get; set; }
        
        ///<summary>   
        ///     Occurs when the value of the password input changes.
        ///</summary>    
        public event PasswordInputChangedEventHandler Changed;

        ///<summary>   
        ///     Occurs when the value of the password input changes.
        ///</summary>    
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args) {
            // The event is parsed twice. The raw detail element is reserialized with
            // System.Text.Json and then read with Newtonsoft into the typed detail. The typed copy
            // is stored under "Detail", and the original "detail" entry is kept.
            Event eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            // Without a detail payload, the Changed event is not raised, but OnChange still
            // receives the bare event.
            if (eventObject.ContainsKey("detail")) {
                PasswordInputChangeEventDetail detail = JsonConvert.DeserializeObject<PasswordInputChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventObject["detail"]));
                eventObject["Detail"] = detail;
                if (Changed != null) {
                    PasswordInputChangedEventArgs args2 = new PasswordInputChangedEventArgs
                    {
                        OldValue = detail.OldValue,
                        Value = detail.Value
                    };
                    // Subscribers run synchronously before OnChange is awaited, so Changed always
                    // fires first.
                    Changed(this, args2);
                }
            }
            if (OnChange.HasDelegate) {
                await OnChange.InvokeAsync(eventObject);
            }
        }
        
        ///<summary>   
        ///     Occurs when the value of the password input is about to change due to a user interaction.
        ///</summary>    
        public event PasswordInputChangingEventHandler Changing;

        ///<summary>   
        ///     Occurs when the value of the password input is about to change due to a user interaction.
        ///</summary>    
        [Parameter]
        public EventCallback<Event> OnChanging { get; set; }
        [JSInvokable("ChangingHandler")]
        public async void ChangingHandler(string args) {
            // This follows the same parse steps and ordering as ChangeHandler, but uses the
            // changing detail types.
            Event eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail")) {
                PasswordInputChangingEventDetail detail = JsonConvert.DeserializeObject<PasswordInputChangingEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventObject["detail"]));
                eventObject["Detail"] = detail;
                if (Changing != null) {
                    PasswordInputChangingEventArgs args2 = new PasswordInputChangingEventArgs
                    {
                        OldValue = detail.OldValue,
                        Value = detail.Value
                    };
                    Changing(this, args2);
                }
            }
            if (OnChanging.HasDelegate) {
                await OnChanging.InvokeAsync(eventObject);
            }
        }
        
        /// <summary>   
        /// Moves the editing caret to the end of the password and selects the whole password text. 
        ///</summary>    
        public void Select() {
            // No arguments are passed, and the selection itself happens in the element's script.
            base.InvokeMethod(ElementId, "select", new object[]{  });
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Sequence numbers must stay fixed and increasing for Blazor's diffing, so new
            // attributes need unused numbers rather than renumbering.
            builder.OpenElement(0, "smart-password-input");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            // The title is empty when licensed. Otherwise it carries the trial notice set in the
            // constructor, shown as the element's tooltip.
            builder.AddAttribute(7, "title", title);
            builder.AddAttribute(8, "id", ElementId);
            builder.AddElementReferenceCapture(9, value => {
                ElementRef = value;
            });
            builder.AddMarkupContent(10, "\n    ");
            // This cascades the component itself, so child content can reach the enclosing
            // PasswordInput.
            builder.OpenComponent<CascadingValue<PasswordInput>>(11);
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
