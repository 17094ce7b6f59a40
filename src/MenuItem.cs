using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Smart.Blazor
{
    /// <summary>
    /// MenuItems are used to populate the rows of MultiColumnListMenu. They may also be nested in order to create a multi-level menu
    /// </summary>
    public class MenuItem : BaseComponent, IMenuItemProperties
    {
        /// <summary>
        /// Gets or sets an action delegate to execute when the .NET Blazor component is ready and all of the properties are initialized.
        /// </summary>
        [Parameter]
        public Action<MenuItem> OnReady { get; set; }
        /// <summary>
        /// Property bag serialized under the "properties" key. The rendering code serializes the
        /// base-class properties dictionary, not this member.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Shown as the host element's tooltip. It stays empty whenever License.Valid is true.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";
        /// <summary>
        /// Gets or sets a Boolean value indicating if the element box is a checkbox (in a non-multiple selection Menu)  or a checkbox (in a multiple selection menu)
        /// </summary>
        [JsonPropertyName("checked"), Parameter]
        public bool Checked { get => GetPropertyValue<bool>("checked"); set => SetPropertyValue("checked", value); }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the element box is disabled or not.
        /// </summary>
        [Parameter]
        public override bool Disabled { get => GetPropertyValue<bool>("disabled"); set => SetPropertyValue("disabled", value); }
        /// <summary>
        /// Gets or sets the text to be displayed.
        /// </summary>
        [JsonPropertyName("label"), Parameter]
        public object Label { get => GetPropertyValue<object>("label"); set => SetPropertyValue("label", value); }
        /// <summary>
        /// Gets or sets the level of the item in the Menu.
        /// </summary>
        [JsonPropertyName("level"), Parameter]
        public int Level { get => GetPropertyValue<int>("level"); set => SetPropertyValue("level", value); }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the item is separator or not.
        /// </summary>
        [JsonPropertyName("separator"), Parameter]
        public bool Separator { get => GetPropertyValue<bool>("separator"); set => SetPropertyValue("separator", value); }
        /// <summary>
        /// Gets or sets the shortcut of the item. Shortcut would be displayed on the right of the item.
        /// </summary>
        [JsonPropertyName("shortcut"), Parameter]
        public string Shortcut { get => GetPropertyValue<string>("shortcut"); set => SetPropertyValue("shortcut", value); }
        /// <summary>
        /// Gets or sets the value of the item.
        /// </summary>
        [JsonPropertyName("value"), Parameter]
        public object Value { get => GetPropertyValue<object>("value"); set => SetPropertyValue("value", value); }
        /// <summary>
        /// MenuItem has no enum-valued parameters, so it registers no mappings. The call stays so
        /// the render sequence matches MenuItemsGroup.
        /// </summary>
        protected void AddEnumMapping()
        {
        }
        /// <summary>
        /// Walks the property bag depth-first. Each IUtility value, directly or inside an
        /// enumerable, is bound to this component before its own properties are walked. Null values
        /// and enumerables without IUtility entries are skipped.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var key in properties.Keys)
            {
                var child = properties[key] as IUtility;
                if (child != null)
                {
                    child.Initialize(this);
                    // Nested utilities may hold further utilities, so the walk recurses into each
                    // one's own property bag.
                    InitializeStorages(child.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    foreach (var item in properties[key] as IEnumerable<object>)
                    {
                        var childItem = item as IUtility;
                        if (childItem != null)
                        {
                            childItem.Initialize(this);
                            InitializeStorages(childItem.Properties);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Script-side setup runs once, after the first render. Only then does the element with
        /// ElementId exist in the page.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

                // Set before anything else so Dispose knows the script side was initialized and
                // must be removed.
                Rendered = true;
                AddEnumMapping();
                // Nested utilities must be bound before serialization so their state is included
                // in the snapshot sent to the script.
                InitializeStorages(properties);
                var serializedObject = JsonSerializer.Serialize(properties);
                // MenuItem has no enum mappings, so an empty mapping string is passed. objRef lets
                // the script call back into OnComponentReady.
                JSRunner.Initialize(ElementId, oldId, "", serializedObject, objRef);
            }
        }

        /// <summary>
        /// Called from the browser script once the element has applied the serialized properties.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
        }
    protected override void OnInitialized()
    {
        // Runs before the first render so the script runner can prepare before the host element is
        // emitted.
        JSRunner.BeforeRender();
        base.OnInitialized();
    }
        /// <summary>
        /// Removal is only requested when the first render completed, because the script never knew
        /// about the element otherwise.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Rendered)
            {
                JSRunner.Remove(ElementId);
            }
            base.Dispose(disposing);
        }
        #region reserved to prevent tooling errors
        /// <summary>
        /// Child Content
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// Sequence numbers 0 to 17 must stay fixed and unique. The renderer diffs by them, and
        /// changing them makes it rebuild instead of patch.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-menu-item");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>((object)this, new System.Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(this.OnKeyDownHandler)));

            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>((object)this, new System.Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(this.OnKeyUpHandler)));

            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>((object)this, new System.Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(this.OnKeyPressHandler)));

            __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<Microsoft.AspNetCore.Components.Web.MouseEventArgs, System.Threading.Tasks.Task>(this.OnClickHandler)));

            // The element carries its state mode, a marker attribute and a tooltip so the browser
            // script can recognize and configure it.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);

            __builder.AddAttribute(6, "smart-blazor", true);

            __builder.AddAttribute(7, "title", title);

            __builder.AddAttribute(8, "id", ElementId);
            // Captures the rendered element so later interop calls can target it.
            __builder.AddElementReferenceCapture(9, (__value) => { ElementRef = __value; ; });
            __builder.AddMarkupContent(10, "\n    ");

            // Cascades this component to its ChildContent, so nested items and groups can find
            // their parent.
            __Blazor.Smart.Blazor.MenuItem.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, new Microsoft.AspNetCore.Components.RenderFragment((__builder2) =>
            {

                __builder2.AddMarkupContent(14, "\n        ");

                __builder2.AddContent(15, ChildContent);

                __builder2.AddMarkupContent(16, "\n    ");
            }
            ));

            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        #endregion
    }
}
