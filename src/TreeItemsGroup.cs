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
    /// Smart Tree Items Group is a non-visual component which can have many child Tree Items.
    /// </summary>

    public class TreeItemsGroup : BaseComponent, ITreeItemsGroupProperties
    {
        /// <summary>
        /// Gets or sets a array of children components.
        /// </summary>
        [JsonPropertyName("children")]
        public IList<BaseComponent> Children { get; set; } = new List<BaseComponent>();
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
        /// Gets or sets a value indicating whether is expanded.
        /// </summary>

        [Parameter]
        [JsonPropertyName("expanded")]
        public bool IsExpanded {  get { return this.GetPropertyValue<bool>("expanded"); } set { this.SetPropertyValue<bool>("expanded", value); } }
        /// <summary>
        /// Gets or sets a setting, used to provide a convinient way to a set label attribute, which specifies the label of this item.
        /// </summary>

        [Parameter]
        [JsonPropertyName("label")]
        public object Label {  get { return this.GetPropertyValue<object>("label"); } set { this.SetPropertyValue<object>("label", value); } }
        /// <summary>
        /// Gets or sets a zero-based positive number, indicating the hierarchy level, where the tree item is displayed.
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
        /// Gets or sets an optional Boolean value indicating whether the tree item Group should be rendered as a separator/splitter. If it's markup is <hr>
        /// </summary>

        [Parameter]
        [JsonPropertyName("separator")]
        public bool Separator {  get { return this.GetPropertyValue<bool>("separator"); } set { this.SetPropertyValue<bool>("separator", value); } }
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
        /// Called by descendants during their OnInitialized. Nothing removes a child from the list,
        /// so a re-added child appears twice.
        /// </summary>
        protected override internal void AddChild(BaseComponent component)
        {
            this.Children.Add(component);
            // Triggers a re-render so the grown Children list is reflected.
            this.StateHasChanged();
        }

        protected void AddEnumMapping()
        {
                   
        }
        /// <summary>
        /// Binds every IUtility found directly in the bag, or inside an enumerable value, to this
        /// group, and recurses into its Properties. A null bag or a null utility Properties throws.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach(var k in properties.Keys)
            {
                // The continue keeps an IUtility that is also enumerable from being processed a
                // second time below.
                var instance = properties[k] as IUtility;
                if (instance != null)
                {
                    instance.Initialize(this);
                    InitializeStorages(instance.Properties);
                    continue;
                }

                // Enumerables of value types fail this check, so their items are ignored.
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
        /// Runs once, after the first render, because the smart-tree-items-group element must
        /// already be in the DOM for JSRunner.Initialize.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
			if (firstRender)
			{
				DotNetObjectReference<BaseComponent> dotNetRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
				// Marked before the interop call, so Dispose still issues Remove if initialization
				// throws afterwards.
				this.Rendered = true;

                AddEnumMapping();
                // Callback registrations have to exist before serialization, so the browser can
                // route handler ids back to these utilities.
                InitializeStorages(properties);

				// Null options make System.Text.Json fall back to its default settings.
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
            // Subscribing to OnReady is optional.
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
        /// Registering with the cascaded parent adds this group to that parent's Children and
        /// causes the parent to re-render.
        /// </summary>
        protected override void OnInitialized()
        {
            this.JSRunner.BeforeRender();

			// This is null when the group is not nested inside a cascading BaseComponent.
			if (this.Parent != null)
			{
				this.Parent.AddChild(this);
			}

			base.OnInitialized();
        }
        protected override void Dispose(bool disposing)
        {
            // The browser widget is torn down only if a first render initialized it.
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
        public Action<TreeItemsGroup> OnReady { get; set; }

		/// <summary>
		/// Child content.
		/// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

		/// <summary>
		/// Computed once per instance.
		/// </summary>
		private string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";

		/// <summary>
		/// Sequence numbers are fixed per source position, because Blazor's diffing depends on them
		/// staying stable across renders.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
				__builder.OpenElement(0, "smart-tree-items-group");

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
				// Cascades this group, so child items register with it through their Parent.
				__builder.OpenComponent<CascadingValue<TreeItemsGroup>>(11);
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
