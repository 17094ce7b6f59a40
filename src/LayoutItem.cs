/*
 * Wraps a smart-layout-item element as a Blazor component whose parameters live in the keyed
 * property store. On the first render it binds any IUtility objects in that store to itself,
 * serializes the store and initializes the element through JSRunner with an empty enum map, then
 * subscribes to resize. Disposal removes the element only after that first render, and the
 * rendered markup cascades the item to its child content.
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
    /// A virtual container managed by LayoutGroup.
    /// </summary>
    public class LayoutItem : BaseComponent, ILayoutItemProperties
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
        /// Sets or gets the minimum size of the item.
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
        /// Sets or gets the label of the item.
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
        /// Sets or gets the size of the item.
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
        /// Sets or gets whether the item can be focused.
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

        /// <summary>
        /// It is empty because the item has no enum-typed parameters, so there are no enum strings
        /// to register. It still runs in OnAfterRender, in the same order of steps as LayoutGroup.
        /// </summary>
        protected void AddEnumMapping()
        {
        }

        /// <summary>
        /// Recursively binds every IUtility found in the given values, or directly inside an
        /// IEnumerable&lt;object&gt; value, to this item and walks its Properties. Other list
        /// items, nested lists, strings and nulls are skipped. A utility's Properties must not be
        /// null.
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
        /// Does its work on the first render only. It marks the item as Rendered before
        /// initialization so that Dispose later removes the element, and it binds utilities before
        /// serializing the store.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                Rendered = true;
                AddEnumMapping();
                InitializeStorages(properties);
                var propertiesSerialized = System.Text.Json.JsonSerializer.Serialize(properties);
                // An empty string is passed as the enum map, matching the empty AddEnumMapping.
                var parameters = "";
                JSRunner.Initialize(ElementId, oldId, parameters, propertiesSerialized, objRef);
                // The element's resize event is routed through objRef to the .NET handler named
                // "ResizeHandler".
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", objRef);
            }
        }

        
        /// <summary>
        /// Called from the script side under the name "OnComponentReady" and raises OnReady with
        /// this item.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
        }

        /// <summary>
        /// JSRunner.BeforeRender runs ahead of the base initialization and therefore ahead of the
        /// first render.
        /// </summary>
        protected override void OnInitialized() {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// JSRunner.Remove runs only for an explicit dispose of a rendered item, and base disposal
        /// follows in every case.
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
        public Action<LayoutItem> OnReady { get; set; }

        /// <summary>
        /// Gets or sets the components markup
        /// </summary>
        [Parameter]
        
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// Emits the smart-layout-item element with the same handler and attribute set as the
        /// group. The constant sequence numbers must stay stable for Blazor's diffing.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-layout-item");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            __builder.AddElementReferenceCapture(9, (__value) => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Cascades this item to ChildContent, so descendants with a cascading parameter of
            // type LayoutItem receive it.
            __Blazor.Smart.Blazor.LayoutItem.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        /// <summary>
        /// The title is empty when License.Valid is true and otherwise holds a notice text. It is
        /// set at construction.
        /// </summary>
        string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";
        #pragma warning restore 1591
    }
}
namespace __Blazor.Smart.Blazor.LayoutItem
{
    #line hidden
    /// <summary>
    /// Allows the cascading value to be created with its type argument inferred from the item
    /// passed in.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens CascadingValue&lt;TValue&gt; at seq and sets Value and ChildContent at __seq0 and
        /// __seq1. For the item this gives CascadingValue&lt;LayoutItem&gt; at 11, with its
        /// attributes at 12 and 13.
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
