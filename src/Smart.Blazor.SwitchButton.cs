using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
namespace Smart.Blazor
{
    public partial class SwitchButton : BaseComponent, ISwitchButtonProperties
    {
        /// <summary>
        /// Provides access to the widget's properties. This object allows you to get or set various properties that define the widget's behavior and appearance.<para>This property does not have type specific members because the 'setOption' and 'getOption' methods can be used for the same purpose.</para>
        /// </summary>
        /// <value>Dictionary<string, object></value>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// This property specifies whether the switch button is checked by the click interaction or just released
        /// </summary>
        /// <remarks>
        /// <para><b>Possible Values:</b></para>
        /// <list type="bullet">
        /// <item><description>PressAndRelease - Changes the state of the button when the user clicks and releases it</description></item>
        /// <item><description>Press - Cangest the button state when the user presses the mouse on the button</description></item>
        /// <item><description>Release - Changes the state of the button when the user releases it</description></item>
        /// </list>
        /// <para><b>Default Value:</b></para>
        /// <para>release</para>
        /// </remarks>
        /// <value>ClickMode</value>
        [Parameter]
        [JsonPropertyName("clickMode")]
        public ClickMode ClickMode
        {
            get
            {
                if (Rendered || HasPropertyValue("clickMode"))
                {
                    var value = GetPropertyValue<string>("clickMode");
                    // Reading after render asks the browser widget for its current string and maps
                    // it back through the "ClickMode." + value key; a string with no entry in
                    // EnumMapping throws KeyNotFoundException rather than returning a default.
                    return (ClickMode)EnumMapping["ClickMode." + value];
                }
                // Before the first render, with no value assigned, the getter reports the
                // documented default of release.
                return (ClickMode)EnumMapping["ClickMode.release"];
            }
            set
            {
                // EnumMapping holds both directions: enum value to widget string, and
                // "Type.widgetString" to enum value. The setter sends the widget string, for
                // example ClickMode.PressAndRelease becomes "pressAndRelease"; an enum with no
                // mapping is sent as the raw enum.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("clickMode", enumValue);
                }
                else
                {
                    SetPropertyValue("clickMode", value);
                }
            }
        }

        /// <summary>
        /// This property defines the value of the switch button component. True if the button is checked and false if it is not.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>false</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        [JsonPropertyName("checked")]
        public bool Checked
        {
            get
            {
                return GetPropertyValue<bool>("checked");
            }
            set
            {
                SetPropertyValue("checked", value);
            }
        }

        /// <summary>
        /// Enables or disables the widget. A disabled widget is visible, but the end user cannot interact with it. Due to stylistic changes, a disabled widget may be distinguished from the rest of its siblings.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>false</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        public override bool Disabled
        {
            get
            {
                return GetPropertyValue<bool>("disabled");
            }
            set
            {
                SetPropertyValue("disabled", value);
            }
        }

        /// <summary>
        /// This property can be used when falseTemplate is differnt from null, to set it with the false content.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates how to set the falseContent of a switch button:</para>
        /// <code>
        /// &lt;smart-switch-button falseContent="Off"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-template/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("falseContent")]
        public string FalseContent
        {
            get
            {
                return GetPropertyValue<string>("falseContent");
            }
            set
            {
                SetPropertyValue("falseContent", value);
            }
        }

        /// <summary>
        /// This property specifies the false template for the switch button.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates how to set an element as a template:</para>
        /// <code>
        /// &lt;smart-switch-button falseTemplate="false-template"&gt;
        ///     &lt;div id="false-template"&gt;
        ///         &lt;h1&gt;True&lt;/h1&gt;
        ///     &lt;/div&gt;
        /// &lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-template/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>object</value>
        [Parameter]
        [JsonPropertyName("falseTemplate")]
        public object FalseTemplate
        {
            get
            {
                return GetPropertyValue<object>("falseTemplate");
            }
            set
            {
                SetPropertyValue("falseTemplate", value);
            }
        }

        /// <summary>
        /// This property allows you to set an intermediate state to the value for the switch button. When you switch the indeterminate state to a different value it always goes to false first.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>false</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        [JsonPropertyName("indeterminate")]
        public bool Indeterminate
        {
            get
            {
                return GetPropertyValue<bool>("indeterminate");
            }
            set
            {
                SetPropertyValue("indeterminate", value);
            }
        }

        /// <summary>
        /// Inverts the color of the widget
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>false</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        [JsonPropertyName("inverted")]
        public bool Inverted
        {
            get
            {
                return GetPropertyValue<bool>("inverted");
            }
            set
            {
                SetPropertyValue("inverted", value);
            }
        }

        /// <summary>
        /// Sets a name for the element which is to be submitted in the "form" element.
        /// </summary>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("name")]
        public string Name
        {
            get
            {
                return GetPropertyValue<string>("name");
            }
            set
            {
                SetPropertyValue("name", value);
            }
        }

        /// <summary>
        /// This property sets the Orientaion of the Switch Button. Determines whether the left and right side of the component are stacked horizontally as columns or they are stacked vertically as rows.
        /// </summary>
        /// <remarks>
        /// <para><b>Possible Values:</b></para>
        /// <list type="bullet">
        /// <item><description>Horizontal - The left and the right sides of the component are stacked as columns side by side.</description></item>
        /// <item><description>Vertical - The left and the right sides of the component are stacked as rows one above the other.</description></item>
        /// </list>
        /// <para><b>Default Value:</b></para>
        /// <para>horizontal</para>
        /// </remarks>
        /// <value>Orientation</value>
        [Parameter]
        [JsonPropertyName("orientation")]
        public Orientation Orientation
        {
            get
            {
                if (Rendered || HasPropertyValue("orientation"))
                {
                    var value = GetPropertyValue<string>("orientation");
                    // Same lookup as ClickMode: "Orientation." plus the widget's string, so
                    // "vertical" maps to Orientation.Vertical and an unknown string throws.
                    return (Orientation)EnumMapping["Orientation." + value];
                }
                // Before render, with no value set, this reports horizontal, the documented
                // default.
                return (Orientation)EnumMapping["Orientation.horizontal"];
            }
            set
            {
                // Sends "horizontal" or "vertical" when a mapping exists; otherwise the enum
                // itself is passed through.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("orientation", enumValue);
                }
                else
                {
                    SetPropertyValue("orientation", value);
                }
            }
        }

        /// <summary>
        /// Marks the Switch Button as a read-only control. The user cannot change the value and the widget cannot be focused.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>false</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly
        {
            get
            {
                return GetPropertyValue<bool>("readonly");
            }
            set
            {
                SetPropertyValue("readonly", value);
            }
        }

        /// <summary>
        /// This property can be used when trueTemplate is differnt from null, to set the true content.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates how to set the trueContent of a switch button:</para>
        /// <code>
        /// &lt;smart-switch-button trueContent="On"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-template/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("trueContent")]
        public string TrueContent
        {
            get
            {
                return GetPropertyValue<string>("trueContent");
            }
            set
            {
                SetPropertyValue("trueContent", value);
            }
        }

        /// <summary>
        /// This property specifies the true template for the switch button.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates how to set an element as a template:</para>
        /// <code>
        /// &lt;smart-switch-button trueTemplate="true-template"&gt;
        ///     &lt;div id="true-template"&gt;
        ///         &lt;h1&gt;False&lt;/h1&gt;
        ///     &lt;/div&gt;
        /// &lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-template/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("trueTemplate")]
        public string TrueTemplate
        {
            get
            {
                return GetPropertyValue<string>("trueTemplate");
            }
            set
            {
                SetPropertyValue("trueTemplate", value);
            }
        }

        /// <summary>
        /// This property sets the Switch Button switching type
        /// </summary>
        /// <remarks>
        /// <para><b>Possible Values:</b></para>
        /// <list type="bullet">
        /// <item><description>Default - both click and drag actions are used.</description></item>
        /// <item><description>Click - switches only on click.</description></item>
        /// <item><description>Drag - switches only on drag.</description></item>
        /// <item><description>None - switching is inactive.</description></item>
        /// </list>
        /// <para><b>Default Value:</b></para>
        /// <para>default</para>
        /// </remarks>
        /// <value>SwitchButtonSwitchMode</value>
        [Parameter]
        [JsonPropertyName("switchMode")]
        public SwitchButtonSwitchMode SwitchMode
        {
            get
            {
                if (Rendered || HasPropertyValue("switchMode"))
                {
                    var value = GetPropertyValue<string>("switchMode");
                    // "SwitchButtonSwitchMode." plus the widget string, for example "drag" gives
                    // SwitchButtonSwitchMode.Drag; a string outside default, click, drag and none
                    // throws.
                    return (SwitchButtonSwitchMode)EnumMapping["SwitchButtonSwitchMode." + value];
                }
                // Before render, with no value set, this reports default, the documented starting mode.
                return (SwitchButtonSwitchMode)EnumMapping["SwitchButtonSwitchMode.default"];
            }
            set
            {
                // Translates the enum to the lowercase widget string when mapped, otherwise passes
                // the enum through unchanged.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("switchMode", enumValue);
                }
                else
                {
                    SetPropertyValue("switchMode", value);
                }
            }
        }

        /// <summary>
        /// User can change the theme of the element by applying the relevant CSS rules and defining more CSS rules under an element descendant selector that has the following format: ".cynetra-[theme-name]". A selector like that would apply new styles for the element only when it is included in an HTML or DOM element with a class attribute that matches the theme.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The following example defines a new theme for an element and sets the element's theme property to that theme:</para>
        /// <code>
        /// .cynetra-orange {
        ///     background-color: orange;
        ///     border: solid #f77c2e;
        ///     color: white;
        /// }
        /// 
        /// void Initialize() {
        ///     theme = "orange";
        /// }
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/themes/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("theme")]
        public string Theme
        {
            get
            {
                return GetPropertyValue<string>("theme");
            }
            set
            {
                SetPropertyValue("theme", value);
            }
        }

        /// <summary>
        /// Makes the Switch Button impossible to highlight. It has a special UI styles when this property is set to false, so that the widget looks like a simple text instead of a regular button.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>true</para>
        /// </remarks>
        /// <value>bool</value>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get
            {
                return GetPropertyValue<bool>("unfocusable");
            }
            set
            {
                SetPropertyValue("unfocusable", value);
            }
        }

        /// <summary>
        /// Gets or sets the content string.
        /// </summary>
        /// <remarks>
        /// <para><b>Default Value:</b></para>
        /// <para>null</para>
        /// </remarks>
        /// <value>string</value>
        [Parameter]
        [JsonPropertyName("value")]
        public string Value
        {
            get
            {
                return GetPropertyValue<string>("value");
            }
            set
            {
                SetPropertyValue("value", value);
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public SwitchButton()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Fills the shared EnumMapping with both directions for every enum used by this control.
        /// Each Add is guarded by ContainsKey because Dictionary.Add throws on a duplicate key and
        /// the same pairs may already be present, so calling this more than once is harmless.
        /// </summary>
        protected void AddEnumMapping()
        {
            // Pairs come in twos: the enum key gives the widget string, and the "ClickMode.press"
            // style key gives the enum back for the getters.
            if (!EnumMapping.ContainsKey(Smart.Blazor.ClickMode.Press))
            {
                EnumMapping.Add(Smart.Blazor.ClickMode.Press, "press");
            }
            if (!EnumMapping.ContainsKey("ClickMode.press"))
            {
                EnumMapping.Add("ClickMode.press", Smart.Blazor.ClickMode.Press);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.ClickMode.Release))
            {
                EnumMapping.Add(Smart.Blazor.ClickMode.Release, "release");
            }
            if (!EnumMapping.ContainsKey("ClickMode.release"))
            {
                EnumMapping.Add("ClickMode.release", Smart.Blazor.ClickMode.Release);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.ClickMode.PressAndRelease))
            {
                EnumMapping.Add(Smart.Blazor.ClickMode.PressAndRelease, "pressAndRelease");
            }
            if (!EnumMapping.ContainsKey("ClickMode.pressAndRelease"))
            {
                EnumMapping.Add("ClickMode.pressAndRelease", Smart.Blazor.ClickMode.PressAndRelease);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.Orientation.Horizontal))
            {
                EnumMapping.Add(Smart.Blazor.Orientation.Horizontal, "horizontal");
            }
            if (!EnumMapping.ContainsKey("Orientation.horizontal"))
            {
                EnumMapping.Add("Orientation.horizontal", Smart.Blazor.Orientation.Horizontal);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.Orientation.Vertical))
            {
                EnumMapping.Add(Smart.Blazor.Orientation.Vertical, "vertical");
            }
            if (!EnumMapping.ContainsKey("Orientation.vertical"))
            {
                EnumMapping.Add("Orientation.vertical", Smart.Blazor.Orientation.Vertical);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.SwitchButtonSwitchMode.Default))
            {
                EnumMapping.Add(Smart.Blazor.SwitchButtonSwitchMode.Default, "default");
            }
            if (!EnumMapping.ContainsKey("SwitchButtonSwitchMode.default"))
            {
                EnumMapping.Add("SwitchButtonSwitchMode.default", Smart.Blazor.SwitchButtonSwitchMode.Default);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.SwitchButtonSwitchMode.Click))
            {
                EnumMapping.Add(Smart.Blazor.SwitchButtonSwitchMode.Click, "click");
            }
            if (!EnumMapping.ContainsKey("SwitchButtonSwitchMode.click"))
            {
                EnumMapping.Add("SwitchButtonSwitchMode.click", Smart.Blazor.SwitchButtonSwitchMode.Click);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.SwitchButtonSwitchMode.Drag))
            {
                EnumMapping.Add(Smart.Blazor.SwitchButtonSwitchMode.Drag, "drag");
            }
            if (!EnumMapping.ContainsKey("SwitchButtonSwitchMode.drag"))
            {
                EnumMapping.Add("SwitchButtonSwitchMode.drag", Smart.Blazor.SwitchButtonSwitchMode.Drag);
            }
            if (!EnumMapping.ContainsKey(Smart.Blazor.SwitchButtonSwitchMode.None))
            {
                EnumMapping.Add(Smart.Blazor.SwitchButtonSwitchMode.None, "none");
            }
            if (!EnumMapping.ContainsKey("SwitchButtonSwitchMode.none"))
            {
                EnumMapping.Add("SwitchButtonSwitchMode.none", Smart.Blazor.SwitchButtonSwitchMode.None);
            }
        }

        /// <summary>
        /// Walks the property bag and lets every IUtility value, alone or inside an enumerable,
        /// bind itself to this component, then recurses into that utility's own properties so
        /// nested utilities are bound too.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            // The loop only reads values and never adds or removes keys, so enumerating Keys while
            // indexing the same dictionary stays valid.
            foreach (var key in properties.Keys)
            {
                var item = properties[key] as IUtility;
                if (item != null)
                {
                    item.Initialize(this);
                    InitializeStorages(item.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    foreach (var utility in (properties[key] as IEnumerable<object>))
                    {
                        var storage = utility as IUtility;
                        if (storage != null)
                        {
                            storage.Initialize(this);
                            InitializeStorages(storage.Properties);
                        }
                    }
                }
            }
        }

        #region Lifecycle Implementations
        /// <summary>
        /// One-time setup after the element exists in the page; later renders do nothing here.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var callback = JSRunner.CreateDotNetObjectRef(this as BaseComponent);
                // Rendered is set before anything else so the enum getters switch to reading the
                // live widget and Dispose knows there is a widget to remove.
                Rendered = true;
                AddEnumMapping();
                // Utilities must be bound before the properties are serialized, so the options
                // sent to the browser reflect their initialized state.
                InitializeStorages(properties);

                string options = System.Text.Json.JsonSerializer.Serialize(properties);
                // The second argument is a fixed map from C# enum names to the strings the browser
                // widget uses; it must stay in step with the pairs added in AddEnumMapping, or an
                // enum set here and read back would not round-trip.
                JSRunner.Initialize(ElementId, oldId, "{\"ClickMode.Press\":\"press\",\"ClickMode.Release\":\"release\",\"ClickMode.PressAndRelease\":\"pressAndRelease\",\"Orientation.Horizontal\":\"horizontal\",\"Orientation.Vertical\":\"vertical\",\"SwitchButtonSwitchMode.Default\":\"default\",\"SwitchButtonSwitchMode.Click\":\"click\",\"SwitchButtonSwitchMode.Drag\":\"drag\",\"SwitchButtonSwitchMode.None\":\"none\"}", options, callback);

                // The resize handler is always attached; the other handlers only when a markup
                // EventCallback is bound, so unused events do not cross into .NET.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", callback);

                // HasDelegate reflects the parameters at first render; a callback bound later is
                // not wired here.
                if (OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", callback);
                }
                if (OnCheckValue.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "checkValue", "CheckValueHandler", callback);
                }
                if (OnUncheckValue.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "uncheckValue", "UncheckValueHandler", callback);
                }
            }
        }
        /// <summary>
        /// Called by the browser once the widget is ready. The C# events Changed, CheckValued and
        /// UncheckValued are hooked here, after OnReady, so subscribers added in OnReady still get
        /// wired.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if (OnReady != null)
            {
                OnReady(this);
            }

            // A fresh object reference is created for this registration, separate from the one
            // made in OnAfterRender.
            var callback = JSRunner.CreateDotNetObjectRef(this as BaseComponent);

            // When both the Changed event and OnChange are set, "change" is registered in both
            // places; ChangeHandler is what serves either.
            if (Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", callback);
            }
            if (CheckValued != null)
            {
                JSRunner.AddEventHandler(ElementId, "checkValue", "CheckValueHandler", callback);
            }
            if (UncheckValued != null)
            {
                JSRunner.AddEventHandler(ElementId, "uncheckValue", "UncheckValueHandler", callback);
            }

        }

        /// <summary>
        /// Lets the interop layer prepare before the first render, ahead of the base
        /// initialization.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// The browser widget is only removed when it was created; a component disposed before its
        /// first render never called Initialize, so there is nothing to remove.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Rendered)
                {
                    JSRunner.Remove(ElementId);
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// An event is triggered when the widget is initialized.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onReady event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-ready="myReadyEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onReady event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "ready", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "ready");
        /// 
        /// &lt;smart-switch-button id="switchButton1"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-events/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>SwitchButton</value>
        [Parameter]
        public Action<SwitchButton> OnReady { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// An event is raised when the value of the SwitchButton is changed.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onChange event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-change="myChangeEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onChange event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "change", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "change");
        /// </code>
        /// <para></para>
        /// </remarks>
        public event SwitchButtonChangedEventHandler Changed;
        /// <summary>
        /// An event is raised when the value of the SwitchButton is changed.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onChange event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-change="myChangeEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onChange event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "change", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "change");
        /// </code>
        /// <para></para>
        /// </remarks>
        /// <value>EventCallBack</value>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
        /// <summary>
        /// Called from the browser with the event as JSON. async void is required for a JSInvokable
        /// fire-and-forget entry, but an exception thrown after the first await cannot be caught by
        /// the caller.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            // The browser sends "detail" in lowercase; the typed detail is added under "Detail",
            // so both keys exist in the dictionary passed to OnChange.
            var eventArgs = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                // The detail is reserialized with System.Text.Json and read back with Newtonsoft
                // to obtain the typed SwitchButtonChangeEventDetail from the untyped value.
                var detail = JsonConvert.DeserializeObject<SwitchButtonChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;
                // The C# event fires synchronously before the markup callback, and only when the
                // payload carries a detail; OnChange fires even without one.
                if (Changed != null)
                {
                    var changedArgs = new SwitchButtonChangedEventArgs() { Value = detail.Value, OldValue = detail.OldValue, ChangeType = detail.ChangeType };
                    Changed(this, changedArgs);
                }
            }
            if (OnChange.HasDelegate)
            {
                await OnChange.InvokeAsync(eventArgs);
            }
        }
        /// <summary>
        /// An event is raised when the check() method is called.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onCheckValue event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-check-value="myCheckValueEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onCheckValue event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "checkValue", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "checkValue");
        /// </code>
        /// <para></para>
        /// </remarks>
        public event SwitchButtonCheckValuedEventHandler CheckValued;
        /// <summary>
        /// An event is raised when the check() method is called.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onCheckValue event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-check-value="myCheckValueEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onCheckValue event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "checkValue", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "checkValue");
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-events/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>EventCallBack</value>
        [Parameter]
        public EventCallback<Event> OnCheckValue { get; set; }
        /// <summary>
        /// Same shape as ChangeHandler, for the checkValue event; the C# event receives only the
        /// ChangeType from the detail.
        /// </summary>
        [JSInvokable("CheckValueHandler")]
        public async void CheckValueHandler(string args)
        {
            // An event without "detail" skips CheckValued but still reaches OnCheckValue.
            var eventArgs = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                var detail = JsonConvert.DeserializeObject<SwitchButtonCheckValueEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;
                if (CheckValued != null)
                {
                    var checkValuedArgs = new SwitchButtonCheckValuedEventArgs() { ChangeType = detail.ChangeType };
                    CheckValued(this, checkValuedArgs);
                }
            }
            if (OnCheckValue.HasDelegate)
            {
                await OnCheckValue.InvokeAsync(eventArgs);
            }
        }
        /// <summary>
        /// An event is raised when the uncheck() method is called.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onUncheckValue event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-uncheck-value="myUncheckValueEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onUncheckValue event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "uncheckValue", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "uncheckValue");
        /// </code>
        /// <para></para>
        /// </remarks>
        public event SwitchButtonUncheckValuedEventHandler UncheckValued;
        /// <summary>
        /// An event is raised when the uncheck() method is called.
        /// </summary>
        /// <remarks>
        /// <para><b>Examples:</b></para>
        /// <para>The example demonstrates attaching an event handler to the onUncheckValue event through markup attribute:</para>
        /// <code>
        /// &lt;smart-switch-button on-uncheck-value="myUncheckValueEventHandler"&gt;.&lt;/smart-switch-button&gt;
        /// </code>
        /// <para></para>
        /// <para>The example demonstrates how to dynamically attach the onUncheckValue event using the addEventHandler method and detach with the removeEventHandler method:</para>
        /// <code>
        /// var callback = JSRunner.CreateDotNetObjectRef(this);
        /// JSRunner.AddEventHandler(Element, "uncheckValue", "YourJsInvokableHandlerName", callback);
        /// JSRunner.RemoveEventHandler(Element, "uncheckValue");
        /// </code>
        /// <para></para>
        /// <para>Visit <a href="https://www.talralor.com/docs/switch-button-events/">online documentation</a> for demo and examples.</para>
        /// </remarks>
        /// <value>EventCallBack</value>
        [Parameter]
        public EventCallback<Event> OnUncheckValue { get; set; }
        /// <summary>
        /// Same shape as ChangeHandler, for the uncheckValue event; only ChangeType is copied into
        /// the C# event args.
        /// </summary>
        [JSInvokable("UncheckValueHandler")]
        public async void UncheckValueHandler(string args)
        {
            // An event without "detail" skips UncheckValued but still reaches OnUncheckValue.
            var eventArgs = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                var detail = JsonConvert.DeserializeObject<SwitchButtonUncheckValueEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;
                if (UncheckValued != null)
                {
                    var uncheckValuedArgs = new SwitchButtonUncheckValuedEventArgs() { ChangeType = detail.ChangeType };
                    UncheckValued(this, uncheckValuedArgs);
                }
            }
            if (OnUncheckValue.HasDelegate)
            {
                await OnUncheckValue.InvokeAsync(eventArgs);
            }
        }
        #endregion

        /// <summary>
        /// Evaluated once per instance when the component is constructed; it becomes the element's
        /// title attribute, empty when License.Valid is true.
        /// </summary>
        string title = !License.Valid? "You are using a Trial version of https://www.talralor.com/": "";

        /// <summary>
        /// Hand-written render tree. Sequence numbers must stay constant per call site so Blazor
        /// can diff renders; renumbering or reusing them makes the diff rebuild or mismatch nodes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-switch-button");
            __builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            // The custom element reads these attributes, and its id must equal ElementId because
            // every JSRunner call locates the widget by that id.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            // Captures the DOM element reference after render; it is not set before the first
            // render completes.
            __builder.AddElementReferenceCapture(9, __value => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Cascades this instance to child content so nested components can find their parent
            // switch button.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<Smart.Blazor.SwitchButton>>(11);
            __builder.AddAttribute(12, "Value", this);
            __builder.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            ));
            __builder.CloseComponent();
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
    }
}
