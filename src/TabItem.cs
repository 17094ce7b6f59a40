using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// The TabItem is the nested component of the TabItems Group component. It allows to create layout with different tab labels and content sections.
    /// </summary>
    public class TabItem : BaseComponent, ITabItemProperties
    {
        /// <summary>
        /// The parameters below do not use this dictionary. Each one reads and writes through
        /// GetPropertyValue and SetPropertyValue under the key named in its own JsonPropertyName,
        /// so renaming a key means changing both strings together.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Gets or sets a value determines if the tabs close button is hidden.
        ///<para>Default value: <c>false</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("closeButtonHidden")]
        public bool CloseButtonHidden
        {
            get
            {
                 return this.GetPropertyValue<bool>("closeButtonHidden");
            }
            set
            {
                 this.SetPropertyValue<bool>("closeButtonHidden", value);
            }
        }

        /// <summary>
        /// Gets or sets the tab's index
        ///<para>Default value: <c>null</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("index")]
        public int Index
        {
            get
            {
                 return this.GetPropertyValue<int>("index");
            }
            set
            {
                 this.SetPropertyValue<int>("index", value);
            }
        }

        /// <summary>
        /// Gets or sets a value determines if the tab is selected. If multiple tabs have this property set to true, the last tab will be selected.
        ///<para>Default value: <c>false</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("selected")]
        public bool Selected
        {
            get
            {
                 return this.GetPropertyValue<bool>("selected");
            }
            set
            {
                 this.SetPropertyValue<bool>("selected", value);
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
        /// Gets or sets the value of the TabItem. The Tabitem HTML content is rendered in its hidden target element.
        ///<para>Default value: <c>null</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("content")]
        public object Content
        {
            get
            {
                 return this.GetPropertyValue<object>("content");
            }
            set
            {
                 this.SetPropertyValue<object>("content", value);
            }
        }

        /// <summary>
        /// Gets or sets the size of the tabs header labels.
        ///<para>Default value: <c>20</c>.</para>
        /// </summary>
        [Parameter]
        [JsonPropertyName("labelSize")]
        public int LabelSize
        {
            get
            {
                 return this.GetPropertyValue<int>("labelSize");
            }
            set
            {
                 this.SetPropertyValue<int>("labelSize", value);
            }
        }

        protected void AddEnumMapping()
        {
        
        }

        /// <summary>
        /// Walks the property values depth first. Every IUtility value receives this component
        /// through Initialize, and then its own Properties are walked the same way. A collection is
        /// scanned for IUtility elements, which are handled the same way, and its other elements
        /// are ignored. Null values match neither branch and are skipped. A string is not an
        /// IEnumerable&lt;object&gt;, so it is never walked character by character.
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
        /// Rendered as the element's title attribute. It holds the trial notice only when
        /// License.Valid is false and is empty otherwise, and it is evaluated once per instance.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

        /// <summary>
        /// Runs on the first render only, when the element exists in the DOM. Rendered is set here
        /// so that Dispose knows there is client state to remove.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var objRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                this.Rendered = true;
                this.AddEnumMapping();
                this.InitializeStorages(this.properties);

                // This local name hides the Properties property. What gets serialized is the base
                // field properties, not the dictionary declared above.
                string Properties = System.Text.Json.JsonSerializer.Serialize(this.properties);

                // The empty third argument reflects that AddEnumMapping registers nothing here, so
                // there are no enum names to translate.
                this.JSRunner.Initialize(this.ElementId, this.oldId, "", Properties, objRef);
            }
        }

        /// <summary>
        /// JavaScript invokes the name given in JSInvokable through the object reference, so
        /// renaming the C# method does not change that name.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
           // OnReady is optional, and with no handler attached this does nothing.
           this.OnReady?.Invoke(this);
        }

        /// <summary>
        /// This event is triggered when the web component is initialized and ready.
        /// </summary>
        [Parameter]
        public System.Action<TabItem> OnReady { get; set; }

        /// <summary>
        /// Gets or sets the component's child content. This is especially useful for rendering Blazor templates or using Blazor Binding.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// BeforeRender is called before base.OnInitialized, and so before the first
        /// BuildRenderTree.
        /// </summary>
        protected override void OnInitialized()
        {
            this.JSRunner.BeforeRender();

            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Initialize only runs on the first OnAfterRender, so a component disposed before
                // it ever rendered has nothing on the client side to remove.
                if (this.Rendered)
                {
                    this.JSRunner.Remove(this.ElementId);
                }
            }

            base.Dispose(disposing);
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The sequence numbers are fixed literals so the renderer can diff one render against
            // the next. Keep them constant and unique when adding attributes.
            __builder.OpenElement(0, "smart-tab-item");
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
            // Cascades this instance to everything in ChildContent, so nested components can
            // receive it as a cascading parameter of type TabItem.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<TabItem>>(11);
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
