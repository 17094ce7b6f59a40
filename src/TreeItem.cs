using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Diagnostics.CodeAnalysis;

namespace Smart.Blazor
{
    /// <summary>
    /// Tree Item is a non-visual component. It's the only Tree Item component that has a label and it can be selected. You can't put other non-visual components inside.
    /// </summary>

    public class TreeItem : BaseComponent, ITreeItemProperties
    {
        /// <summary>
        /// Gets or sets a dictionary JSON object with the properties of component instance.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether is disabled.
        /// </summary>

        [Parameter]
        public override bool Disabled {  get { return this.GetPropertyValue<bool>("disabled"); } set { this.SetPropertyValue<bool>("disabled", value); } }
        /// <summary>
        /// Gets or sets a setting, used to provide a convinient way to a set label attribute, which specifies the label of this item.
        /// </summary>

        [Parameter]
        [JsonPropertyName("label")]
        public object Label {  get { return this.GetPropertyValue<object>("label"); } set { this.SetPropertyValue<object>("label", value); } }
        /// <summary>
        /// Gets or sets a zero-based positive number, indicating the hierarchy level, where the  item is displayed.
        /// </summary>

        [Parameter]
        [JsonPropertyName("level")]
        public int Level {  get { return this.GetPropertyValue<int>("level"); } set { this.SetPropertyValue<int>("level", value); } }
        /// <summary>
        /// Gets or sets a value indicating whether is selected.
        /// </summary>

        [Parameter]
        [JsonPropertyName("selected")]
        public bool Selected {  get { return this.GetPropertyValue<bool>("selected"); } set { this.SetPropertyValue<bool>("selected", value); } }
        /// <summary>
        /// Gets or sets an optional Boolean value indicating whether the tree item should be rendered as a separator/splitter. If it's markup is <hr>
        /// </summary>

        [Parameter]
        [JsonPropertyName("separator")]
        public bool Separator {  get { return this.GetPropertyValue<bool>("separator"); } set { this.SetPropertyValue<bool>("separator", value); } }
        /// <summary>
        /// Gets or sets a string value representing the shortcut text which is displayed in the tree item.
        /// </summary>

        [Parameter]
        [JsonPropertyName("shortcut")]
        public string Shortcut {  get { return this.GetPropertyValue<string>("shortcut"); } set { this.SetPropertyValue<string>("shortcut", value); } }
        /// <summary>
        /// Gets or sets a object value. Represents a generic value of the tree item.
        /// </summary>

        [Parameter]
        [JsonPropertyName("value")]
        public object Value {  get { return this.GetPropertyValue<object>("value"); } set { this.SetPropertyValue<object>("value", value); } }

        /// <summary>
        /// Gets or sets a value, specifying if the element is readonly.
        /// </summary>

        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly {  get { return this.GetPropertyValue<bool>("readonly"); } set { this.SetPropertyValue<bool>("readonly", value); } }

        /// <summary>
        /// Kept empty so the first-render sequence stays the same shape as components that do map
        /// enum values before serializing.
        /// </summary>
        protected void AddEnumMapping()
        {
                   
        }
        /// <summary>
        /// Walks the property bag and binds every IUtility value, and every IUtility inside an
        /// enumerable value, to this component, then recurses into that utility's own Properties. A
        /// null bag throws, and so does a utility whose Properties is still null, because nothing
        /// here guards against it.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach(var k in properties.Keys)
            {
                // A direct utility is handled first and the key is skipped afterwards, so an
                // object that is both an IUtility and an enumerable is never walked twice.
                var instance = properties[k] as IUtility;
                if (instance != null)
                {
                    instance.Initialize(this);
                    InitializeStorages(instance.Properties);
                    continue;
                }

                // Only enumerables of reference types pass this check. A list of ints, for
                // example, is skipped, and so are non-utility items inside a matching list.
                if(properties[k] is IEnumerable<object>)
                {
                    var enumerable = properties[k] as IEnumerable<object>;
                    foreach (var obj in enumerable)
                    {
                        var localInstance = obj as IUtility;
                        if(localInstance != null)
                        {
                            localInstance.Initialize(this);
                            InitializeStorages(localInstance.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Browser-side setup happens once, after the first render. The element with ElementId has
        /// to exist in the DOM before JSRunner.Initialize can attach to it.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
			if (firstRender)
			{
				DotNetObjectReference<BaseComponent> dotNetRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
				// Set before the interop call, so Dispose will still ask the browser to remove the
				// widget even if initialization fails partway.
				this.Rendered = true;

                AddEnumMapping();
                // Utilities must register their callback ids on this component before the bag is
                // serialized. Otherwise the browser would receive handler ids it cannot route
                // back.
                InitializeStorages(properties);

				// A null options object makes System.Text.Json use its defaults, so keys are
				// written exactly as they are stored.
				var jsonOptions = (System.Text.Json.JsonSerializerOptions)null;

				var serializedProperties = JsonSerializer.Serialize<Dictionary<string, object>>(properties, jsonOptions);
                this.JSRunner.Initialize(this.ElementId, this.oldId, "", serializedProperties, dotNetRef);
			}
        }

		/// <summary>
		/// Raised when the component was created and rendered.
		/// </summary>
		[JSInvokable("OnComponentReady")]
		public void OnComponentReady()
		{
            // OnReady is optional. The browser calls back even when nobody has subscribed.
            if(this.OnReady != null)
            {
                this.OnReady.Invoke(this);
            }
		}

        /// <summary>
        /// Gets or sets the parent.
        /// </summary>
        [CascadingParameter]
        public BaseComponent Parent { get; set; }

        /// <summary>
        /// BeforeRender runs before registering with the parent, and both run before the base
        /// initialization.
        /// </summary>
        protected override void OnInitialized()
        {
            this.JSRunner.BeforeRender();

			// Parent comes from the nearest cascading BaseComponent. It is null when the item is
			// placed outside any container.
			if (this.Parent != null)
			{
				this.Parent.AddChild(this);
			}

			base.OnInitialized();
        }
        protected override void Dispose(bool disposing)
        {
            // Only a widget that was actually initialized in the browser is removed. A component
            // disposed before its first render makes no interop call.
            if (disposing && this.Rendered)
            {
                this.JSRunner.Remove(this.ElementId);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised when the component was initialized and rendered.
        /// </summary>
        [Parameter]
        public Action<TreeItem> OnReady { get; set; }

		/// <summary>
		/// Child content.
		/// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

		/// <summary>
		/// Evaluated once per instance, when the object is constructed.
		/// </summary>
		private string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";

		/// <summary>
		/// Sequence numbers 0 to 17 must stay constant for each source position, because Blazor
		/// diffs renders by these numbers.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
				__builder.OpenElement(0, "smart-tree-item");

				__builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<KeyboardEventArgs>(this, this.OnKeyDownHandler));

				__builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<KeyboardEventArgs>(this, this.OnKeyUpHandler));

				__builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<KeyboardEventArgs>(this, this.OnKeyPressHandler));

				__builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, this.OnClickHandler));
				__builder.AddAttribute(5, "blazor-state-mode", StateMode);
				__builder.AddAttribute(6, "smart-blazor", true);
				__builder.AddAttribute(7, "title", title);
				__builder.AddAttribute(8, "id", ElementId);
				__builder.AddElementReferenceCapture(9, (__value) => {
					ElementRef = __value;
				});
				__builder.AddMarkupContent(10, "\n    ");
				// Cascades this item to its ChildContent, so nested components receive it as their
				// Parent.
				__builder.OpenComponent<CascadingValue<TreeItem>>(11);
				__builder.AddAttribute(12, "Value", this);
				__builder.AddAttribute(13, "ChildContent", (RenderFragment)((__builder2) => {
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
