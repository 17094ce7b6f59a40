using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json.Linq;
using Smart.Blazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary> 
    /// Time Picker is a UI component that can be used to select time. There is a fluent markup for creating the Time Picker via the ChildContent. 
    /// </summary>
    public class TimePicker : BaseComponent, ITimePickerProperties
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Get or set when the hours should automatically switch to minutes when the user selects an hour. Works when the view is set to &quot;portrait&quot;.
        /// Default value: true
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoSwitchToMinutes")]
        public bool AutoSwitchToMinutes { get { return this.GetPropertyValue<bool>("autoSwitchToMinutes"); } set { this.SetPropertyValue("autoSwitchToMinutes", value); } }

        /// <summary>
        /// Sets whether the component is disabled.
        /// Default value: false
        /// </summary>
        [Parameter]
        public override bool Disabled { get { return this.GetPropertyValue<bool>("disabled"); } set { this.SetPropertyValue("disabled", value); } }

        /// <summary>
        /// Get or set whether the component should show a footer.
        /// Default value: true
        /// </summary>
        [Parameter]
        [JsonPropertyName("footer")]
        public bool Footer { get { return this.GetPropertyValue<bool>("footer"); } set { this.SetPropertyValue("footer", value); } }

        /// <summary>
        /// Get or set the footer item
        /// Default value: null
        /// </summary>
        [Parameter]
        [JsonPropertyName("footerTemplate")]
        public object FooterTemplate { get { return this.GetPropertyValue<object>("footerTemplate"); } set { this.SetPropertyValue("footerTemplate", value); } }

        /// <summary>
        /// Get or set the component&#x27;s format.
        /// Default value: r12h
        /// </summary>
        [Parameter]
        [JsonPropertyName("format")]
        public TimePickerFormat Format
        {
            get
            {
                // Before the first render this getter never asks the browser; it returns the
                // assigned value, or TwelveHour when the setter has not run.
                if (Rendered || HasPropertyValue("format"))
                {
                    string jsValue = GetPropertyValue<string>("format");
                    // The browser string becomes the lookup key, e.g. "24-hour" gives
                    // "TimePickerFormat.24-hour" and then Two4Hour. A string with no entry throws
                    // KeyNotFoundException.
                    return (TimePickerFormat)EnumMapping["TimePickerFormat." + jsValue];
                }
                    
                return (TimePickerFormat)EnumMapping["TimePickerFormat.12-hour"];
            }
            set
            { 
                // Mapped enum members are sent as their browser string, e.g. Two4Hour is sent as
                // "24-hour". Any other value is passed on unchanged.
                if (EnumMapping.ContainsKey(value))
                {
                    string jsMember = (string)EnumMapping[value];
                    this.SetPropertyValue("format", jsMember); 
                    return; 
                }
 
                this.SetPropertyValue("format", value); 
            }
        }

        /// <summary>
        /// Defines the granularity of the minute intervals. Example use case: display only five minute intervals.
        /// Default value: 1
        /// </summary>
        [Parameter]
        [JsonPropertyName("minuteInterval")]
        public int MinuteInterval { get { return this.GetPropertyValue<int>("minuteInterval"); } set { this.SetPropertyValue("minuteInterval", value); } }

        /// <summary>
        /// Specifies the name of the &lt;smart-time-picker&gt;. When used inside a Form, the name is posted.
        /// </summary>
        [Parameter]
        [JsonPropertyName("name")]
        public string Name { get { return this.GetPropertyValue<string>("name"); } set { this.SetPropertyValue("name", value); } }

        /// <summary>
        /// Sets whether the input is read-only.
        /// Default value: false
        /// </summary>
        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly { get { return this.GetPropertyValue<bool>("readonly"); } set { this.SetPropertyValue("readonly", value); } }

        /// <summary>
        /// Get or set whether the components is right-to-left layout.
        /// Default value: false
        /// </summary>
        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft { get { return this.GetPropertyValue<bool>("rightToLeft"); } set { this.SetPropertyValue("rightToLeft", value); } }

        /// <summary>
        /// Get or set whether the component is hour or minute selection.
        /// Default value: hour
        /// </summary>
        [Parameter]
        [JsonPropertyName("selection")]
        public TimePickerSelection Selection
        {
            get
            {
                if (Rendered || HasPropertyValue("selection"))
                {
                    string jsValue = GetPropertyValue<string>("selection");
                    // A browser string missing from the table, e.g. anything but "hour" or
                    // "minute", throws KeyNotFoundException.
                    return (TimePickerSelection)EnumMapping["TimePickerSelection." + jsValue];
                }
                    
                // Before the first render, with no value assigned, this returns Hour.
                return (TimePickerSelection)EnumMapping["TimePickerSelection.hour"];
            }
            set
            {
                // Hour and Minute are sent as "hour" and "minute"; unmapped values are passed on
                // unchanged.
                if (EnumMapping.ContainsKey(value))
                {
                    string jsMember = (string)EnumMapping[value];
                    this.SetPropertyValue("selection", jsMember);
                    return;
                }

                this.SetPropertyValue("selection", value);
            }
        }

        /// <summary>
        /// Sets or gets the widget&#x27;s theme. The value of this attribute determines the name of the CSS classes that are going to be attached to the host element. Example: If the host element&#x27;s base class is &quot;smart-time-picker&quot; and the theme is set to &quot;arctic&quot;, then the classes which are going to be attached are &quot;smart-time-picker&quot; and &quot;smart-time-picker-arctic&quot;.
        /// Default value: 
        /// </summary>
        [Parameter]
        [JsonPropertyName("theme")]
        public string Theme { get { return this.GetPropertyValue<string>("theme"); } set { this.SetPropertyValue("theme", value); } }

        /// <summary>
        /// Enables or removes the focusability of the component. Useful when an external logic is required
        /// Default value: false
        /// </summary>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable { get { return this.GetPropertyValue<bool>("unfocusable"); } set { this.SetPropertyValue("unfocusable", value); } }

        /// <summary>
        /// Gets or sets the value of the time picker.
        /// Default value: 
        /// </summary>
        [Parameter]
        [JsonPropertyName("value")]
        public object Value { get { return this.GetPropertyValue<object>("value"); } set { this.SetPropertyValue("value", value); } }

        /// <summary>
        /// Get or set whether the component is portrait (Phone) or landscape (Tablet) view.
        /// Default value: adaptive
        /// </summary>
        [Parameter]
        [JsonPropertyName("view")]
        public ViewLayout View
        {
            get
            {
                if (Rendered || HasPropertyValue("view"))
                {
                    string jsValue = GetPropertyValue<string>("view");
                    // The browser string is looked up as "ViewLayout." plus the string; only
                    // "landscape" and "portrait" have entries, so any other string throws
                    // KeyNotFoundException.
                    return (ViewLayout)EnumMapping["ViewLayout." + jsValue];
                }
                    
                // Before the first render, with no value assigned, this returns Portrait.
                return (ViewLayout)EnumMapping["ViewLayout.portrait"];
            }
            set
            {
                // Landscape and Portrait are sent as their lowercase browser strings; unmapped
                // values are passed on unchanged.
                if (EnumMapping.ContainsKey(value))
                {
                    string jsMember = (string)EnumMapping[value];
                    this.SetPropertyValue("view", jsMember);
                    return;
                }

                this.SetPropertyValue("view", value);
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public TimePicker()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Builds a two-way table for each enum member: member to browser string, and
        /// "EnumName.browserString" to member. Each Add is guarded, so calling this again on every
        /// first render never throws on a duplicate key.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(TimePickerFormat.TwelveHour))
            {
                EnumMapping.Add(TimePickerFormat.TwelveHour, "12-hour");
            }

            if (!EnumMapping.ContainsKey("TimePickerFormat.12-hour"))
            {
                EnumMapping.Add("TimePickerFormat.12-hour", TimePickerFormat.TwelveHour);
            }

            if (!EnumMapping.ContainsKey(TimePickerFormat.Two4Hour))
            {
                EnumMapping.Add(TimePickerFormat.Two4Hour, "24-hour");
            }

            if (!EnumMapping.ContainsKey("TimePickerFormat.24-hour"))
            {
                EnumMapping.Add("TimePickerFormat.24-hour", TimePickerFormat.Two4Hour);
            }

            if (!EnumMapping.ContainsKey(TimePickerSelection.Hour))
            {
                EnumMapping.Add(TimePickerSelection.Hour, "hour");
            }

            if (!EnumMapping.ContainsKey("TimePickerSelection.hour"))
            {
                EnumMapping.Add("TimePickerSelection.hour", TimePickerSelection.Hour);
            }

            if (!EnumMapping.ContainsKey(TimePickerSelection.Minute))
            {
                EnumMapping.Add(TimePickerSelection.Minute, "minute");
            }

            if (!EnumMapping.ContainsKey("TimePickerSelection.minute"))
            {
                EnumMapping.Add("TimePickerSelection.minute", TimePickerSelection.Minute);
            }

            if (!EnumMapping.ContainsKey(ViewLayout.Landscape))
            {
                EnumMapping.Add(ViewLayout.Landscape, "landscape");
            }

            if (!EnumMapping.ContainsKey("ViewLayout.landscape"))
            {
                EnumMapping.Add("ViewLayout.landscape", ViewLayout.Landscape);
            }

            if (!EnumMapping.ContainsKey(ViewLayout.Portrait))
            {
                EnumMapping.Add(ViewLayout.Portrait, "portrait");
            }

            if (!EnumMapping.ContainsKey("ViewLayout.portrait"))
            {
                EnumMapping.Add("ViewLayout.portrait", ViewLayout.Portrait);
            }

        }

        /// <summary>
        /// Walks the property tree and binds every IUtility to this component, recursing into each
        /// utility's own properties. Inside a collection only the items that are utilities are
        /// visited; other values are skipped.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (string property in properties.Keys)
            {
                var utility = properties[property] as IUtility;

                if (utility != null)
                {
                    utility.Initialize(this);
                    InitializeStorages(utility.Properties);
                }
                else if (properties[property] is IEnumerable<object>)
                {
                    // Only direct items of the collection are checked; a collection nested inside
                    // a collection is not searched.
                    foreach (var item in properties[property] as IEnumerable<object>)
                    {
                        var itemUtility = item as IUtility;

                        if (itemUtility != null)
                        {
                            itemUtility.Initialize(this);
                            InitializeStorages(itemUtility.Properties);
                        }
                    }
                }
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var reference = this.JSRunner.CreateDotNetObjectRef(this);
                // Rendered is set first, so the enum getters read the live browser value from here
                // on.
                Rendered = true;
                AddEnumMapping();
                // Utilities must be bound to this component before the properties are serialized
                // and handed to the browser.
                InitializeStorages(properties);
                string propertiesJSON = JsonSerializer.Serialize(properties);
                // The mapping JSON is keyed by C# member names ("TimePickerFormat.TwelveHour"),
                // while the reverse keys added by AddEnumMapping use the browser strings
                // ("TimePickerFormat.12-hour"). Both tables must list the same pairs, or a value
                // set on one side cannot be read back on the other.
                this.JSRunner.Initialize(ElementId, oldId, "{\"TimePickerFormat.TwelveHour\":\"12-hour\",\"TimePickerFormat.Two4Hour\":\"24-hour\",\"TimePickerSelection.Hour\":\"hour\",\"TimePickerSelection.Minute\":\"minute\",\"ViewLayout.Landscape\":\"landscape\",\"ViewLayout.Portrait\":\"portrait\"}", propertiesJSON, reference);
                this.JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", reference);

                // The browser change listener is added here only if OnChange had a handler at
                // first render. A handler assigned later is not wired by this branch.
                if (this.OnChange.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", reference);
                }
            }
        }

        /// <summary> 
        /// JavaScript Component Initialization. The method is called from the JavaScript side to notify Blazor when the component is ready to be used. 
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if (OnReady != null)
            {
                OnReady(this);
            }
            var dotNetReference = this.JSRunner.CreateDotNetObjectRef(this);
            
            // Subscribers to Changed get the browser change listener once the element reports it
            // is ready, independent of OnChange.
            if (Changed != null)
            {
                this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetReference);
            }
            
        }

        /// <summary>  
        /// Overidden the OnInitialized procedure.   
        /// </summary>
        protected override void OnInitialized()
        {
            // The browser side is prepared before the base initialization runs.
            JSRunner.BeforeRender();

            base.OnInitialized();
        }

        /// <summary>
        /// Removes the element on the JavaScript side before the object is destroyed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The browser element is removed only if it was rendered; a component that never
            // rendered has nothing to remove on that side.
            if (disposing && Rendered)
            {
                this.JSRunner.Remove(ElementId);
            }
            base.Dispose(disposing);
        }
        
        /// <summary> 
        /// Raised when the TimePicker is ready.
        /// </summary>
        [Parameter]
        public Action<TimePicker> OnReady { get; set; }

        /// <summary> 
        /// Used for specifying a content inside the component using Fluent API. 
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary> 
        /// Raised when the Value property is changed.
        /// Event details:
        ///   Event name: change
        ///   details:
        ///     oldValue: 
        ///     value: Get the component&#x27;s value. The &lt;Date&gt; is returned for both the &#x27;time&#x27; and &#x27;datetime&#x27; modes. The &#x27;localeString&#x27; is received when the value is null and is retrieved from the textbox if the user inputs a valid value. Default value: null 
        /// </summary>		
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        /// <summary>
        /// Raised on Changed.
        /// </summary>
        public event TimePickerChangedEventHandler Changed;

        /// <summary>
        /// Raised on Changed.
        /// </summary>
        /// <param name="args">The object holds Event data for TimePickerChangedEventArgs (OldValue, Value)  </param>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            // The event arrives as a JSON string. "detail" is serialized again with
            // System.Text.Json and then parsed by Newtonsoft into the typed detail.
            Event e = JsonSerializer.Deserialize<Event>(args);
            if (e.ContainsKey("detail"))
            {
                TimePickerChangeEventDetail eventDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<TimePickerChangeEventDetail>(JsonSerializer.Serialize(e["detail"]));
                // The typed detail is stored under "Detail" and the raw "detail" entry is kept, so
                // both keys exist afterwards.
                e["Detail"] = eventDetails;
                // Changed is raised synchronously before OnChange is awaited, so its handlers
                // always run first.
                if (Changed != null)
                {
                    var newEvent = new TimePickerChangedEventArgs()
                    {
                        OldValue = eventDetails.OldValue,
                        Value = eventDetails.Value
                    };

                    this.Changed(this, newEvent);
                }
            }

            // If there is no "detail", Changed is skipped but OnChange still receives the raw
            // event.
            if (!this.OnChange.HasDelegate)
            {
                return;
            }
            await this.OnChange.InvokeAsync(e);
        }
        

        /// <summary>
        /// Sets the hour to the currently selected time. 
        /// </summary>
        public void SetHours(int hours) 
        {
            // The call is forwarded to the browser element's setHours with the hour as its single
            // argument.
            InvokeMethod(ElementId, "setHours", new object[]{hours});
        }

        /// <summary>
        /// Sets the minute to the currently selected time. 
        /// </summary>
        public void SetMinutes(int minutes) 
        {
            // The call is forwarded to the browser element's setMinutes with the minute as its
            // single argument.
            InvokeMethod(ElementId, "setMinutes", new object[]{minutes});
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so the Blazor diff can match the same frames on
            // every render; renumbering them forces the element to be rebuilt.
            builder.OpenElement(0, "smart-time-picker");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            builder.AddAttribute(7, "title", title);
            builder.AddAttribute(8, "id", ElementId);
            // The captured reference is kept in ElementRef for later interop calls.
            builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
            // The picker cascades itself to its child content, so nested markup can reach this
            // instance.
            builder.OpenComponent<CascadingValue<TimePicker>>(11);
            builder.AddAttribute(12, "Value", this);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(15, ChildContent);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private string title = License.Valid ? "" : "You are using a Trial version of https://www.talralor.example/";
    }

    /// <summary>
    /// Provides information about Closed event  
    /// </summary>
    public class ToastClosedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about ItemClicked event  
    /// </summary>
    public class ToastItemClickedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about Opened event  
    /// </summary>
    public class ToastOpenedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about Swipebottomed event  
    /// </summary>
    public class ToastSwipebottomedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about SwipedLeft event  
    /// </summary>
    public class ToastSwipedLeftEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about SwipeRight event  
    /// </summary>
    public class ToastSwipeRightEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Provides information about Swipetopped event  
    /// </summary>
    public class ToastSwipetopedEventArgs : EventArgs
    {
    }
}
