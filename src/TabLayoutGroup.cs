/*
 * Wraps the smart-tab-layout-group custom element as a Blazor component. It keeps its settings in
 * the base property store and translates its two enum settings to and from the lowercase strings
 * the element uses. The translation relies on the static BaseComponent.EnumMapping table, which
 * AddEnumMapping fills in both directions, first from the constructor and again after the first
 * render. Enum setters store the mapped string, and enum getters rebuild a lookup key from the
 * stored string, falling back to a fixed default before the first render when nothing is stored.
 * After the first render, the store is serialized and sent to the JS runner together with an enum
 * name map and a .NET object reference, and the element's resize event is wired back to this
 * instance.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// The TabLayoutGroup is the element where Tab items are, it allows to create layout with different tab labels and content sections.
    /// </summary>
    public class TabLayoutGroup : BaseComponent, ITabLayoutGroupProperties
    {
        /// <summary>
        /// Public JSON-named dictionary, separate from the lowercase properties store that
        /// OnAfterRender walks and serializes.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Gets or sets the disabled state of the component.
        ///<para>Default value: <c>false</c>.</para>
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get
            {
                 // Overrides the base Disabled so the flag lives under the "disabled" key of the
                 // property store, alongside the other settings.
                 return this.GetPropertyValue<bool>("disabled");
            }
            set
            {
                 this.SetPropertyValue<bool>("disabled", value);
            }
        }

        /// <summary>
        /// Gets or sets the keyboard shortcuts' modifier keys. Possible values are: 'ctrl', 'shift', 'none'.
        ///<para>Default value: <c>["ctrl"]</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("modifiers")]
        public IEnumerable<object> Modifiers
        {
            get
            {
                 // Stored as given, with no check here that the entries are among the values named
                 // in the summary.
                 return this.GetPropertyValue<IEnumerable<object>>("modifiers");
            }
            set
            {
                 this.SetPropertyValue<IEnumerable<object>>("modifiers", value);
            }
        }

        /// <summary>
        /// Gets or sets the minimum number of tabs. When the minimum is reached, it is not possible to remove additional tabs.
        ///<para>Default value: <c>1</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("min")]
        public int Min
        {
            get
            {
                 return this.GetPropertyValue<int>("min");
            }
            set
            {
                 this.SetPropertyValue<int>("min", value);
            }
        }

        /// <summary>
        /// Gets or sets the header's label
        ///<para>Default value: <c>Tab header</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("label")]
        public string Label
        {
            get
            {
                 return this.GetPropertyValue<string>("label");
            }
            set
            {
                 this.SetPropertyValue<string>("label", value);
            }
        }

        /// <summary>
        /// Gets or sets the tabs orientation.
        ///<para>Default value: <c>TabLayoutGroupOrientation.vertical</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("orientation")]
        public TabLayoutGroupOrientation Orientation
        {
            get
            {
                 // Before the first render, the stored value is read only if one was set;
                 // otherwise vertical is returned. When it is read, the stored string is turned
                 // into a key, so "horizontal" becomes "TabLayoutGroupOrientation.horizontal",
                 // which maps back to TabLayoutGroupOrientation.Horizontal. The stored string has
                 // to be one of the lowercase names AddEnumMapping registered.
                 if (this.Rendered || this.HasPropertyValue("orientation")) {
                     var resultOrientation = this.GetPropertyValue<string>("orientation");
                     return (TabLayoutGroupOrientation)EnumMapping[$"TabLayoutGroupOrientation.{resultOrientation}"];
                 }
                 
                 // Goes through the registered key, which the constructor's AddEnumMapping call
                 // guarantees is present.
                 return (TabLayoutGroupOrientation)EnumMapping["TabLayoutGroupOrientation.vertical"]; 
            }
            set
            {
                 // A value with a registered name, such as Vertical mapping to "vertical", is
                 // stored as that string, so the getter and the element both see the lowercase
                 // form; any other value is stored as the enum itself.
                 if (EnumMapping.ContainsKey(value))
                 {
                     var valueString = (string)EnumMapping[value];
                     this.SetPropertyValue<string>("orientation", valueString);
                 }
                 else
                 {
                     this.SetPropertyValue<TabLayoutGroupOrientation>("orientation", value);
                 }
            }
        }

        /// <summary>
        /// Gets or sets the tabs header position.
        ///<para>Default value: <c>TabLayoutGroupPosition.top</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("position")]
        public TabLayoutGroupPosition Position
        {
            get
            {
                 // Same lookup as Orientation: a stored "left" becomes the key
                 // "TabLayoutGroupPosition.left" and yields TabLayoutGroupPosition.Left; with
                 // nothing stored before the first render, the result is Top.
                 if (this.Rendered || this.HasPropertyValue("position")) {
                     var resultPosition = this.GetPropertyValue<string>("position");
                     return (TabLayoutGroupPosition)EnumMapping[$"TabLayoutGroupPosition.{resultPosition}"];
                 }
                 
                 return (TabLayoutGroupPosition)EnumMapping["TabLayoutGroupPosition.top"]; 
            }
            set
            {
                 // Mirrors the Orientation setter: Bottom is stored as "bottom", and an
                 // unregistered value is stored as the enum itself.
                 if (EnumMapping.ContainsKey(value))
                 {
                     var valueString = (string)EnumMapping[value];
                     this.SetPropertyValue<string>("position", valueString);
                 }
                 else
                 {
                     this.SetPropertyValue<TabLayoutGroupPosition>("position", value);
                 }
            }
        }

        /// <summary>
        /// Gets or sets the size of the TabLayoutGroup.
        ///<para>Default value: <c>null</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("size")]
        public object Size
        {
            get
            {
                 // Kept as an untyped object, so whatever value is assigned is serialized with its
                 // own runtime type.
                 return this.GetPropertyValue<object>("size");
            }
            set
            {
                 this.SetPropertyValue<object>("size", value);
            }
        }

        /// <summary>
        /// Gets or sets a value determining whether the TabLayoutGroup's labels can not be focused by pressing the Tab key. Individual tabs can also opt-out from focusing.
        ///<para>Default value: <c>false</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get
            {
                 return this.GetPropertyValue<bool>("unfocusable");
            }
            set
            {
                 this.SetPropertyValue<bool>("unfocusable", value);
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public TabLayoutGroup()
        {
            // EnumMapping is static, so only the first instance created actually adds entries;
            // later instances find every key already present.
            AddEnumMapping();
        }

        /// <summary>
        /// Each enum value gets two entries. One maps the value to its lowercase string for the
        /// setters; the other maps a "Type.lowercase" key back to the value for the getters. For
        /// example, TabLayoutGroupPosition.Right maps to "right", and
        /// "TabLayoutGroupPosition.right" maps to Right. Every Add is guarded by ContainsKey, so
        /// calls from the constructor, from OnAfterRender and from any number of instances add no
        /// duplicate key.
        /// </summary>
        protected void AddEnumMapping()
        {
        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupOrientation.Horizontal))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupOrientation.Horizontal, "horizontal");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupOrientation.horizontal"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupOrientation.horizontal", TabLayoutGroupOrientation.Horizontal);
        }

        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupOrientation.Vertical))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupOrientation.Vertical, "vertical");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupOrientation.vertical"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupOrientation.vertical", TabLayoutGroupOrientation.Vertical);
        }

        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupPosition.Top))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupPosition.Top, "top");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupPosition.top"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupPosition.top", TabLayoutGroupPosition.Top);
        }

        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupPosition.Bottom))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupPosition.Bottom, "bottom");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupPosition.bottom"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupPosition.bottom", TabLayoutGroupPosition.Bottom);
        }

        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupPosition.Left))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupPosition.Left, "left");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupPosition.left"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupPosition.left", TabLayoutGroupPosition.Left);
        }

        if (!BaseComponent.EnumMapping.ContainsKey(TabLayoutGroupPosition.Right))
        {
            BaseComponent.EnumMapping.Add(TabLayoutGroupPosition.Right, "right");
        }

        if (!BaseComponent.EnumMapping.ContainsKey("TabLayoutGroupPosition.right"))
        {
            BaseComponent.EnumMapping.Add("TabLayoutGroupPosition.right", TabLayoutGroupPosition.Right);
        }
        
        }

        /// <summary>
        /// Binds each IUtility found in the store, or found directly inside an
        /// IEnumerable&lt;object&gt; value, to this group and recurses into its Properties. Nulls,
        /// other values and non-utility list elements are skipped, and lists nested inside lists
        /// are not descended.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
           foreach (var p in properties.Keys)
           {
               var item = properties[p] as IUtility;

               if (item != null)
               {
                    item.Initialize(this);
                    this.InitializeStorages(item.Properties);
               }
               else if (properties[p] is IEnumerable<object>)
               {
                   var itemEnum = properties[p] as IEnumerable<object>;

                   foreach(var a in itemEnum)
                   {
                       var subItem = a as IUtility;

                       if (subItem != null)
                       {
                            subItem.Initialize(this);
                            this.InitializeStorages(subItem.Properties);
                       }
                   }
               }
           }
        }

        /// <summary>
        /// Empty when License.Valid is true, otherwise a notice shown as the element's title.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // First render only. The object reference is created, and Rendered is set, which
                // makes the enum getters read stored strings and lets Dispose clean up. The enum
                // table is then ensured, and utilities are bound before the store is serialized.
                var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                this.Rendered = true;
                this.AddEnumMapping();
                this.InitializeStorages(this.properties);

                string Properties = System.Text.Json.JsonSerializer.Serialize(this.properties);

                // The third argument is a JSON map from capitalized enum names, such as
                // TabLayoutGroupPosition.Left, to the same lowercase strings AddEnumMapping
                // registers.
                this.JSRunner.Initialize(this.ElementId, this.oldId, "{\"TabLayoutGroupOrientation.Horizontal\":\"horizontal\",\"TabLayoutGroupOrientation.Vertical\":\"vertical\",\"TabLayoutGroupPosition.Top\":\"top\",\"TabLayoutGroupPosition.Bottom\":\"bottom\",\"TabLayoutGroupPosition.Left\":\"left\",\"TabLayoutGroupPosition.Right\":\"right\"}", Properties, objRef);
                // Asks the runner to forward the element's resize event to the callback named
                // ResizeHandler, through the same object reference.
                this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", objRef);
            }
        }

        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
           // Called from script by name once the element is ready; OnReady is optional and is
           // skipped when unset.
           this.OnReady?.Invoke(this);
           var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
        }

        /// <summary>
        /// This event is triggered when the web component is initialized and ready.
        /// </summary>
        [Parameter]
        public System.Action<TabLayoutGroup> OnReady { get; set; }

        /// <summary>
        /// Gets or sets the component's child content. This is especially useful for rendering Blazor templates or using Blazor Binding.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        protected override void OnInitialized()
        {
            this.JSRunner.BeforeRender();

            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removal runs only when disposing and only after first-render setup, because only
                // that setup calls Initialize for this element id.
                if (this.Rendered)
                {
                    this.JSRunner.Remove(this.ElementId);
                }
            }

            base.Dispose(disposing);
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Emits the element with id ElementId, which Initialize and AddEventHandler target,
            // along with key and click hooks, the license title, and a CascadingValue that hands
            // this TabLayoutGroup to components inside ChildContent.
            __builder.OpenElement(0, "smart-tab-layout-group");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", this.title);
            __builder.AddAttribute(8, "id", ElementId);
            __builder.AddElementReferenceCapture(9, (__value) => { this.ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<TabLayoutGroup>>(11);
            __builder.AddAttribute(12, "Value", this);
            __builder.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment) ((__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
    }
}
