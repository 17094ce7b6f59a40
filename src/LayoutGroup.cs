/*
 * Wraps a smart-layout-group element as a Blazor component whose parameters are read and written
 * through a keyed property store rather than fields. Orientation is translated between its enum
 * and the element's lowercase strings through EnumMapping, which the constructor fills in both
 * directions and the first render fills again. After the first render the component initializes
 * any IUtility objects held in its stored values, serializes the store and passes it with the enum
 * map to JSRunner.Initialize, then subscribes to resize. Disposal removes the element only if that
 * initialization ran, and the rendered markup cascades the group itself to its child content.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Runtime.CompilerServices;

namespace Smart.Blazor
{
    /// <summary>
    /// Container for LayoutItem. LayoutGroup helps to manage the LayoutItems. Adds Focus, state, size management capabilities.
    /// </summary>
    public class LayoutGroup : BaseComponent, ILayoutGroupProperties
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, Object> Properties { get; set; }

        /// <summary>
        /// Enables or disables the element.
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get
            {
                return GetPropertyValue<bool>("disabled");
            }
            set
            {
                SetPropertyValue<bool>("disabled", value);
            }
        }

        /// <summary>
        /// Sets or gets the modifiers of the element.
        /// </summary>
        [Parameter]
        [JsonPropertyName("modifiers")]
        public IEnumerable<object> Modifiers
        {
            get
            {
                return GetPropertyValue<IEnumerable<object>>("modifiers");
            }
            set
            {
                SetPropertyValue<IEnumerable<object>>("modifiers", value);
            }
        }

        /// <summary>
        /// Sets or gets the minimum size of the element.
        /// </summary>
        [Parameter]
        [JsonPropertyName("min")]
        public int Min
        {
            get
            {
                return GetPropertyValue<int>("min");
            }
            set
            {
                SetPropertyValue<int>("min", value);
            }
        }

        /// <summary>
        /// Sets or gets the label of the element.
        /// </summary>
        [Parameter]
        [JsonPropertyName("label")]
        public string Label
        {
            get
            {
                return GetPropertyValue<string>("label");
            }
            set
            {
                SetPropertyValue<string>("label", value);
            }
        }

        /// <summary>
        /// Sets or gets the orientation of the group.
        /// </summary>
        [Parameter]
        [JsonPropertyName("orientation")]
        public LayoutGroupOrientation Orientation
        {
            get
            {
                // Before the first render the script holds no value to read, so the getter falls
                // back to vertical when no value was set.
                if (Rendered || HasPropertyValue("orientation"))
                {
                    string value = GetPropertyValue<string>("orientation");
                    // The stored string is turned back into the enum through its prefixed key: a
                    // stored "horizontal" forms "LayoutGroupOrientation.horizontal", which
                    // AddEnumMapping maps to LayoutGroupOrientation.Horizontal.
                    return (LayoutGroupOrientation)EnumMapping["LayoutGroupOrientation." + value];
                }

                return (LayoutGroupOrientation)EnumMapping["LayoutGroupOrientation.vertical"];
            }
            set
            {
                // A mapped enum value is stored as the element's string, so Vertical is stored as
                // "vertical" and the getter can rebuild it. A value with no entry in the map is
                // stored as the enum itself.
                if (EnumMapping.ContainsKey(value))
                {
                    string mapped = (string)EnumMapping[value];
                    SetPropertyValue<string>("orientation", mapped);
                    return;
                }

                SetPropertyValue<LayoutGroupOrientation>("orientation", value);
            }
        }

        /// <summary>
        /// Sets or gets the size of the element.
        /// </summary>
        [Parameter]
        [JsonPropertyName("size")]
        public object Size
        {
            get
            {
                return GetPropertyValue<object>("size");
            }
            set
            {
                SetPropertyValue<object>("size", value);
            }
        }

        /// <summary>
        /// Sets or gets whether the element can be focused.
        /// </summary>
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
                SetPropertyValue<bool>("unfocusable", value);
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public LayoutGroup()
        {
            AddEnumMapping();
        }

        /// <summary>
        /// Adds entries in both directions: from each enum member to its element string for the
        /// setter, and from "LayoutGroupOrientation." plus that string back to the member for the
        /// getter. Each ContainsKey guard skips a key that is already present, so the call from the
        /// constructor and the second call after the first render add nothing twice.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(LayoutGroupOrientation.Horizontal))
            {
                EnumMapping.Add(LayoutGroupOrientation.Horizontal, "horizontal");
            }

            if (!EnumMapping.ContainsKey("LayoutGroupOrientation.horizontal"))
            {
                EnumMapping.Add("LayoutGroupOrientation.horizontal", LayoutGroupOrientation.Horizontal);
            }

            if (!EnumMapping.ContainsKey(LayoutGroupOrientation.Vertical))
            {
                EnumMapping.Add(LayoutGroupOrientation.Vertical, "vertical");
            }

            if (!EnumMapping.ContainsKey("LayoutGroupOrientation.vertical"))
            {
                EnumMapping.Add("LayoutGroupOrientation.vertical", LayoutGroupOrientation.Vertical);
            }
        }

        /// <summary>
        /// Walks the given property values recursively. Every IUtility value is bound to this
        /// component with Initialize and then has its own Properties walked. In a value that is an
        /// IEnumerable&lt;object&gt;, each IUtility item is handled the same way, while other items
        /// are skipped and nested lists are not descended. Null values fail both type tests and are
        /// passed over. A utility's Properties must not be null, because its Keys are enumerated.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, Object> properties)
        {
            foreach (var property in properties.Keys)
            {
                if (properties[property] is IUtility)
                {
                    (properties[property] as IUtility).Initialize(this);
                    InitializeStorages((properties[property] as IUtility).Properties);
                }
                else if (properties[property] is IEnumerable<object>)
                {
                    // A string is not matched by this branch, because char is a value type and
                    // covariance does not make IEnumerable<char> an IEnumerable<object>, so text
                    // values are never iterated.
                    foreach (var item in properties[property] as IEnumerable<object>)
                    {
                        if (item is IUtility)
                        {
                            (item as IUtility).Initialize(this);
                            InitializeStorages((item as IUtility).Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only once, on the first render, when the element exists in the page and can be
        /// handed to the script side.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Once Rendered is set, the Orientation getter reads the stored value instead of
                // its default, and Dispose will call JSRunner.Remove.
                Rendered = true;
                AddEnumMapping();
                // Utilities are bound to this component before the store is serialized, so the
                // serialized values include that setup.
                InitializeStorages(properties);
                var propertiesSerialized = System.Text.Json.JsonSerializer.Serialize(properties);
                // This JSON gives the script side the same enum-name to element-string pairs that
                // AddEnumMapping registers, for example LayoutGroupOrientation.Horizontal to
                // "horizontal".
                var parameters = "{\"LayoutGroupOrientation.Horizontal\":\"horizontal\",\"LayoutGroupOrientation.Vertical\":\"vertical\"}";
                JSRunner.Initialize(ElementId, oldId, parameters, propertiesSerialized, objRef);
                // The element's resize event is routed through objRef to the .NET handler named
                // "ResizeHandler".
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", objRef);
            }
        }

        
        /// <summary>
        /// Called from the script side under the name "OnComponentReady" and raises OnReady with
        /// this component.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
        }

        /// <summary>
        /// JSRunner.BeforeRender runs before the base initialization, so it always comes ahead of
        /// the first render and of OnAfterRender.
        /// </summary>
        protected override void OnInitialized() {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// The script-side element is removed only for an explicit dispose and only after the first
        /// render initialized it. A component that never rendered has nothing to remove, but base
        /// disposal runs in every case.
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

        /// <summary>
        /// Fires when the component is ready.
        /// </summary>
        [Parameter]
        public Action<LayoutGroup> OnReady { get; set; }

        /// <summary>
        /// Gets or sets the components markup
        /// </summary>
        [Parameter]
        
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// Emits the smart-layout-group element with its key and click handlers, state mode, marker
        /// attribute, title and id. The sequence numbers are fixed constants that Blazor's diffing
        /// matches between renders, so they must stay stable and increasing.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-layout-group");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            // ElementRef is assigned by the renderer after this element is created, so it is not
            // set until the first render has run.
            __builder.AddElementReferenceCapture(9, (__value) => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Wraps ChildContent in a CascadingValue whose value is this group, so descendants
            // with a cascading parameter of type LayoutGroup receive it.
            __Blazor.Smart.Blazor.LayoutGroup.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        /// <summary>
        /// The title attribute is empty when License.Valid is true and otherwise carries a notice
        /// text. It is fixed when the component is constructed.
        /// </summary>
        string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";
        #pragma warning restore 1591
    }
}
namespace __Blazor.Smart.Blazor.LayoutGroup
{
    #line hidden
    /// <summary>
    /// Lets the render code create a CascadingValue without naming its type argument, which is
    /// inferred from the value passed.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens CascadingValue&lt;TValue&gt; at seq and sets Value and ChildContent at the two
        /// given sequence numbers. With the group's call, a value of type LayoutGroup yields
        /// CascadingValue&lt;LayoutGroup&gt; at 11, with its attributes at 12 and 13.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
