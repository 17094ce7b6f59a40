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
    /// A group of menu items.
    /// </summary>
    public class MenuItemsGroup : BaseComponent, IMenuItemsGroupProperties
    {
        /// <summary>
        /// Gets or sets an action delegate to execute when the .NET Blazor component is ready and all of the properties are initialized.
        /// </summary>
        [Parameter]
        public Action<MenuItemsGroup> OnReady { get; set; }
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
        /// Gets or sets a Boolean value indicating whether every item of the group have a checkbox/radiobutton used to change the component value, in a non-multiple selection Menu.
        /// </summary>
        [JsonPropertyName("checkable"), Parameter]
        public bool Checkable { get => GetPropertyValue<bool>("checkable"); set => SetPropertyValue("checkable", value); }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the group is checked.
        /// </summary>
        [JsonPropertyName("checked"), Parameter]
        public bool Checked { get => GetPropertyValue<bool>("checked"); set => SetPropertyValue("checked", value); }
        /// <summary>
        /// Gets or sets a value indicating how the Menu will be checked/unchecked on item select in a multiple select scenario.
        /// </summary>
        [JsonPropertyName("checkMode"), Parameter]
        public MenuCheckMode CheckMode { get { if (Rendered || HasPropertyValue("checkMode")) { var value = GetPropertyValue<string>("checkMode"); return (MenuCheckMode)EnumMapping["MenuCheckMode." + value]; } return (MenuCheckMode)EnumMapping["MenuCheckMode.checkbox"]; } set { if (EnumMapping.ContainsKey(value)) { var _mappedValue = (string)EnumMapping[value]; SetPropertyValue("checkMode", _mappedValue); } else SetPropertyValue("checkMode", value); } }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the element box is disabled or not.
        /// </summary>
        [Parameter]
        public override bool Disabled { get => GetPropertyValue<bool>("disabled"); set => SetPropertyValue("disabled", value); }
        /// <summary>
        /// Gets or sets the height of the drop down. It is stacked below the group's header if the group is expanded and it contains items.
        /// </summary>
        [JsonPropertyName("dropDownHeight"), Parameter]
        public int DropDownHeight { get => GetPropertyValue<int>("dropDownHeight"); set => SetPropertyValue("dropDownHeight", value); }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the group is expanded.
        /// </summary>
        [JsonPropertyName("expanded"), Parameter]
        public bool IsExpanded { get => GetPropertyValue<bool>("expanded"); set => SetPropertyValue("expanded", value); }
        /// <summary>
        /// Gets or sets the text to be displayed inside of the group's header.
        /// </summary>
        [JsonPropertyName("label"), Parameter]
        public object Label { get => GetPropertyValue<object>("label"); set => SetPropertyValue("label", value); }
        /// <summary>
        /// Gets or sets the level of the item in the Menu.
        /// </summary>
        [JsonPropertyName("level"), Parameter]
        public int Level { get => GetPropertyValue<int>("level"); set => SetPropertyValue("level", value); }
        /// <summary>
        /// Gets or sets a Boolean value indicating if the group is separator or not.
        /// </summary>
        [JsonPropertyName("separator"), Parameter]
        public bool Separator { get => GetPropertyValue<bool>("separator"); set => SetPropertyValue("separator", value); }
        /// <summary>
        /// Gets or sets the value of the group.
        /// </summary>
        [JsonPropertyName("value"), Parameter]
        public object Value { get => GetPropertyValue<object>("value"); set => SetPropertyValue("value", value); }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public MenuItemsGroup()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Fills EnumMapping in both directions. The enum value maps to its script name, for
        /// example RadioButton to "radioButton". The string key "MenuCheckMode.radioButton" maps
        /// back to the enum. The CheckMode getter depends on these reverse keys. Each entry is
        /// added only if absent, so repeated calls do not throw on duplicate keys.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(MenuCheckMode.Checkbox))
            {
                EnumMapping.Add(MenuCheckMode.Checkbox, "checkbox");
            }
            // Reverse keys use the script's spelling with a lowercase first letter after the dot.
            // They must match the "MenuCheckMode." prefix plus the stored string that the getter
            // builds.
            if (!EnumMapping.ContainsKey("MenuCheckMode.checkbox"))
            {
                EnumMapping.Add("MenuCheckMode.checkbox", MenuCheckMode.Checkbox);
            }
            if (!EnumMapping.ContainsKey(MenuCheckMode.RadioButton))
            {
                EnumMapping.Add(MenuCheckMode.RadioButton, "radioButton");
            }
            if (!EnumMapping.ContainsKey("MenuCheckMode.radioButton"))
            {
                EnumMapping.Add("MenuCheckMode.radioButton", MenuCheckMode.RadioButton);
            }
        }
        /// <summary>
        /// Walks the property bag depth-first. Each IUtility value, directly or inside an
        /// enumerable, is bound to this group before its own properties are walked. Null values and
        /// enumerables without IUtility entries are skipped.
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

                // Set first so Dispose removes the script element, and so the CheckMode getter
                // reads the stored value instead of the default.
                Rendered = true;
                // Mappings must exist before the CheckMode getter runs with Rendered set to true,
                // because it indexes EnumMapping directly.
                AddEnumMapping();
                // Nested utilities must be bound before serialization so their state is included
                // in the snapshot sent to the script.
                InitializeStorages(properties);
                var serializedObject = JsonSerializer.Serialize(properties);
                // The literal gives the script the enum-name-to-string table, matching the forward
                // entries registered in AddEnumMapping. Keep both in step when adding a
                // MenuCheckMode member.
                JSRunner.Initialize(ElementId, oldId, @"{""MenuCheckMode.Checkbox"":""checkbox"",""MenuCheckMode.RadioButton"":""radioButton""}", serializedObject, objRef);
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
            __builder.OpenElement(0, "smart-menu-items-group");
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

            // Cascades this group to its ChildContent, so nested items and groups can find their
            // parent.
            __Blazor.Smart.Blazor.MenuItemsGroup.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, new Microsoft.AspNetCore.Components.RenderFragment((__builder2) =>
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
