/*
 * Wraps the custom element smart-multi-column-filter-panel as a Blazor component. Each parameter
 * is stored through the base class's SetPropertyValue under its script-side name. Enum parameters
 * go through the shared static EnumMapping in both directions: enum to lowercase string, and
 * "Type.lowercase" key to enum. The constructor registers those mappings and OnInitialized calls
 * JSRunner.BeforeRender. The first OnAfterRender serializes the properties, initializes the
 * element through JSRunner and subscribes script events. The script side then calls back into the
 * JSInvokable handlers, which raise the C# event and then the bound EventCallback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
    /// <summary>
    /// Besides the parameter properties, the class holds four event pairs (apply, cancel,
    /// collapseAll, expandAll). Each pair is a C# event plus an EventCallback parameter, and both
    /// are fed by one JSInvokable handler.
    /// </summary>
    public class MultiColumnFilterPanel : BaseComponent, IMultiColumnFilterPanelProperties
    {
        [JsonPropertyName("properties")]public System.Collections.Generic.Dictionary<string, object> Properties {set;get;}
        ///<returns>MultiColumnFilterPanelCloseButtonPosition</returns>
        [Parameter,JsonPropertyName("closeButtonPosition")]
        public MultiColumnFilterPanelCloseButtonPosition CloseButtonPosition { get { 
            
            // After first render the value comes from the stored script string; before it, the
            // getter returns the Left default when nothing was set.
            if(Rendered || HasPropertyValue("closeButtonPosition")) { 
                                // The stored value is the lowercase script string, so the lookup
                                // key is rebuilt from it. For example, "right" becomes
                                // "MultiColumnFilterPanelCloseButtonPosition.right", which maps to
                                // Right. The stored string must be one of the names registered in
                                // AddEnumMapping.
                                var _prop = GetPropertyValue<string>("closeButtonPosition"); 
                                return (MultiColumnFilterPanelCloseButtonPosition) EnumMapping[$"MultiColumnFilterPanelCloseButtonPosition.{_prop}"]; 
            
                            } else { 
                                // Nothing was set and the component has not rendered, so the Left
                                // entry registered by the constructor is returned.
                                return (MultiColumnFilterPanelCloseButtonPosition) BaseComponent.EnumMapping[$"MultiColumnFilterPanelCloseButtonPosition.left"]; 
            } 
            } 
            set { 
                
                // The enum value itself is the key: Right is found and stored as "right", which is
                // the form the getter expects to read back. An enum with no entry is stored as the
                // raw value instead.
                if(EnumMapping.ContainsKey(value)) { 
                    var enumValue = (string)EnumMapping[value]; 
                    SetPropertyValue<string>("closeButtonPosition", enumValue); 
                } else { 
                    SetPropertyValue("closeButtonPosition", value); 
                } 
            } 
        }///<returns>IEnumerable<object></returns>
        /** <inheritdoc /> */
        #nullable enable
        [Parameter,JsonPropertyName("dataSource")]
        public System.Collections.Generic.IEnumerable<object>? DataSource { get { 
            
        return GetPropertyValue<System.Collections.Generic.IEnumerable<object>>("dataSource"); 
            } 
            set { 
                
        // The `as` cast passes null to WatchDataSource when the collection does not implement
        // INotifyCollectionChanged, such as a plain array. Only collections that raise change
        // notifications are handed over as-is.
        SetPropertyValue("dataSource", value); WatchDataSource(value as INotifyCollectionChanged); 
            } 
        }
        #nullable disable///<returns>bool</returns>
        /** <inheritdoc /> */
        [Parameter]
        public override bool Disabled { get { 
            
        // This override has no JsonPropertyName, but it still reads and writes the "disabled" key
        // like the other properties.
        return GetPropertyValue<bool>("disabled"); 
            } 
            set { 
                
        SetPropertyValue("disabled", value);
            } 
        }///<returns>object</returns>
        /** <inheritdoc /> */
        #nullable enable
        [Parameter,JsonPropertyName("editorCallback")]
        public object? EditorCallback { get { 
            
        return GetPropertyValue<object>("editorCallback"); 
            } 
            set { 
                
        SetPropertyValue("editorCallback", value);
            } 
        }
        #nullable disable///<returns>string</returns>
        /** <inheritdoc /> */
        #nullable enable
        [Parameter,JsonPropertyName("editorPlaceholder")]
        public string? EditorPlaceholder { get { 
            
        return GetPropertyValue<string>("editorPlaceholder"); 
            } 
            set { 
                
        SetPropertyValue("editorPlaceholder", value);
            } 
        }
        #nullable disable///<returns>int</returns>
        /** <inheritdoc /> */
        [Parameter,JsonPropertyName("maxLevel")]
        public int MaxLevel { get { 
            
        return GetPropertyValue<int>("maxLevel"); 
            } 
            set { 
                
        SetPropertyValue("maxLevel", value);
            } 
        }///<returns>MultiColumnFilterPanelOperator</returns>
        [Parameter,JsonPropertyName("operator")]
        public MultiColumnFilterPanelOperator Operator { get { 
            
            // Same pattern as CloseButtonPosition: the stored script string is read once
            // Rendered is true or a value was set.
            if(Rendered || HasPropertyValue("operator")) { 
                                var _prop = GetPropertyValue<string>("operator"); 
                                // This mirrors CloseButtonPosition. A stored "or" builds the key
                                // "MultiColumnFilterPanelOperator.or", which maps to Or.
                                return (MultiColumnFilterPanelOperator) EnumMapping[$"MultiColumnFilterPanelOperator.{_prop}"]; 
            
                            } else { 
                                // The unset, unrendered default is And.
                                return (MultiColumnFilterPanelOperator) BaseComponent.EnumMapping[$"MultiColumnFilterPanelOperator.and"]; 
            } 
            } 
            set { 
                
                if(EnumMapping.ContainsKey(value)) { 
                    var enumValue = (string)EnumMapping[value]; 
                    // Converts And or Or to "and" or "or" before storing, so the read-back lookup
                    // succeeds.
                    SetPropertyValue<string>("operator", enumValue); 
                } else { 
                    SetPropertyValue("operator", value); 
                } 
            } 
        }///<returns>bool</returns>
        /** <inheritdoc /> */
        [Parameter,JsonPropertyName("readonly")]
        public bool Readonly { get { 
            
        return GetPropertyValue<bool>("readonly"); 
            } 
            set { 
                
        SetPropertyValue("readonly", value);
            } 
        }///<returns>bool</returns>
        /** <inheritdoc /> */
        [Parameter,JsonPropertyName("rightToLeft")]
        public bool RightToLeft { get { 
            
        return GetPropertyValue<bool>("rightToLeft"); 
            } 
            set { 
                
        SetPropertyValue("rightToLeft", value);
            } 
        }///<returns>bool</returns>
        /** <inheritdoc /> */
        [Parameter,JsonPropertyName("unfocusable")]
        public bool Unfocusable { get { 
            
        return GetPropertyValue<bool>("unfocusable"); 
            } 
            set { 
                
        SetPropertyValue("unfocusable", value);
            } 
        }///<returns>IEnumerable<object></returns>
        /** <inheritdoc /> */
        [Parameter,JsonPropertyName("value")]
        public System.Collections.Generic.IEnumerable<object> Value { get { 
            
        return GetPropertyValue<System.Collections.Generic.IEnumerable<object>>("value"); 
            } 
            set { 
                
        SetPropertyValue("value", value);
            } 
        }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public MultiColumnFilterPanel()
        {
            // EnumMapping must be filled before any enum parameter setter or getter runs. Both
            // directions look keys up in it.
            AddEnumMapping();
        }

        /// <summary>
        /// Registers two entries for each enum member: the member mapped to its lowercase string,
        /// and "TypeName.lowercase" mapped back to the member. The map is static and shared, and
        /// this method runs on each construction and again on first render. The ContainsKey guards
        /// keep a second call from adding a key that is already present.
        /// </summary>
        protected void AddEnumMapping()
    {
            if (!BaseComponent.EnumMapping.ContainsKey(MultiColumnFilterPanelCloseButtonPosition.Left))
            {
                BaseComponent.EnumMapping.Add(MultiColumnFilterPanelCloseButtonPosition.Left, "left");
            }
            if (!BaseComponent.EnumMapping.ContainsKey("MultiColumnFilterPanelCloseButtonPosition.left"))
            {
                BaseComponent.EnumMapping.Add("MultiColumnFilterPanelCloseButtonPosition.left",MultiColumnFilterPanelCloseButtonPosition.Left);
            }
            if (!BaseComponent.EnumMapping.ContainsKey(MultiColumnFilterPanelCloseButtonPosition.Right))
            {
                BaseComponent.EnumMapping.Add(MultiColumnFilterPanelCloseButtonPosition.Right, "right");
            }
            if (!BaseComponent.EnumMapping.ContainsKey("MultiColumnFilterPanelCloseButtonPosition.right"))
            {
                BaseComponent.EnumMapping.Add("MultiColumnFilterPanelCloseButtonPosition.right",MultiColumnFilterPanelCloseButtonPosition.Right);
            }
            if (!BaseComponent.EnumMapping.ContainsKey(MultiColumnFilterPanelOperator.And))
            {
                BaseComponent.EnumMapping.Add(MultiColumnFilterPanelOperator.And, "and");
            }
            if (!BaseComponent.EnumMapping.ContainsKey("MultiColumnFilterPanelOperator.and"))
            {
                BaseComponent.EnumMapping.Add("MultiColumnFilterPanelOperator.and",MultiColumnFilterPanelOperator.And);
            }
            if (!BaseComponent.EnumMapping.ContainsKey(MultiColumnFilterPanelOperator.Or))
            {
                BaseComponent.EnumMapping.Add(MultiColumnFilterPanelOperator.Or, "or");
            }
            if (!BaseComponent.EnumMapping.ContainsKey("MultiColumnFilterPanelOperator.or"))
            {
                BaseComponent.EnumMapping.Add("MultiColumnFilterPanelOperator.or",MultiColumnFilterPanelOperator.Or);
            }
}
        /// <summary>
        /// Walks each value of the given dictionary. A value implementing IUtility is bound to this
        /// component with Initialize(this), then its own Properties dictionary is walked
        /// recursively. Values that are IEnumerable&lt;object&gt; have each IUtility item handled
        /// the same way. A string is IEnumerable&lt;char&gt;, not IEnumerable&lt;object&gt;, so it
        /// matches neither branch.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var property in properties.Keys)
            {
                if (properties[property] is IUtility storage)
                {
                    storage.Initialize(this);
                    InitializeStorages(storage.Properties);
                }
                else if (properties[property] is IEnumerable<object> collection)
                {
                    foreach (var item in collection)
                    {
                        if (item is IUtility _storage)
                        {
                            _storage.Initialize(this);
                            InitializeStorages(_storage.Properties);
                        }
                    }
                }
            }
        }

        /// <inhertidoc />
        protected override void OnAfterRender(bool firstRender)
        {
            // Script-side setup happens only once; later renders skip the whole block.
            if (firstRender)
            {
                // This object reference is passed to Initialize and to every AddEventHandler call,
                // so the script can call the JSInvokable methods on this instance.
                var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                
                
        // Setting Rendered here switches the enum getters to reading stored strings. It also lets
        // Dispose remove the element later.
        Rendered = true ;
        AddEnumMapping();
        // Binds any IUtility helpers held in properties before those properties are serialized for
        // the script side.
        InitializeStorages(properties);
        // Sends the element id, oldId, a JSON map of enum names to the same lowercase strings used
        // in AddEnumMapping, the serialized properties and the object reference. The resize
        // handler is subscribed in every case.
        var _properties = JsonSerializer.Serialize(properties);this.JSRunner.Initialize(ElementId, oldId, "{\"MultiColumnFilterPanelCloseButtonPosition.Left\":\"left\",\"MultiColumnFilterPanelCloseButtonPosition.Right\":\"right\",\"MultiColumnFilterPanelOperator.And\":\"and\",\"MultiColumnFilterPanelOperator.Or\":\"or\"}", _properties, objRef);JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", objRef);
        // Each script event is subscribed here only when its EventCallback parameter is bound. For
        // example, with OnCancel unset no "cancel" handler is registered at this point.
        if (OnApply.HasDelegate)
        {
          JSRunner.AddEventHandler(ElementId, "apply", "ApplyHandler", objRef);
        }
        
        if (OnCancel.HasDelegate)
        {
          JSRunner.AddEventHandler(ElementId, "cancel", "CancelHandler", objRef);
        }
        
        if (OnCollapseAll.HasDelegate)
        {
          JSRunner.AddEventHandler(ElementId, "collapseAll", "CollapseAllHandler", objRef);
        }
        
        if (OnExpandAll.HasDelegate)
        {
          JSRunner.AddEventHandler(ElementId, "expandAll", "ExpandAllHandler", objRef);
        }}
        }
///<summary>
///A callback that is called when the Filter Panel is ready to interact with.
///</summary>
[JSInvokable("OnComponentReady")] public void OnComponentReady() { 
// Runs when the script side reports that the element is ready. It invokes OnReady first, then
// subscribes script events for the C# events that have subscribers, which OnAfterRender does not
// check. A new object reference is created for these calls.
OnReady?.Invoke(this);DotNetObjectReference<BaseComponent> objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

if(Applyed != null)
  {JSRunner.AddEventHandler(ElementId, "apply", "ApplyHandler", objRef);}

if(Canceled != null)
  {JSRunner.AddEventHandler(ElementId, "cancel", "CancelHandler", objRef);}

if(CollapseAlled != null)
  {JSRunner.AddEventHandler(ElementId, "collapseAll", "CollapseAllHandler", objRef);}

if(ExpandAlled != null)
  {JSRunner.AddEventHandler(ElementId, "expandAll", "ExpandAllHandler", objRef);}
}
        /// <summary>
        /// JSRunner.BeforeRender is called before the base initialization, ahead of any render.
        /// </summary>
        protected override void OnInitialized() {JSRunner.BeforeRender(); base.OnInitialized();}
        /// <summary>
        /// The script-side element is removed only on explicit disposal after the first render.
        /// Before that, Initialize was never called for ElementId.
        /// </summary>
        protected override void Dispose(bool disposing){if(disposing && Rendered){JSRunner.Remove(ElementId);} base.Dispose(disposing);}///<summary>
///The callback called when the Smart.MultiColumnFilterPanel is initialized and ready.
///</summary>
[Parameter] public Action<MultiColumnFilterPanel> OnReady { set; get; } ///<summary><inheritdoc/></summary>
#nullable enable
/// <summary>
/// Rendered inside a CascadingValue of this component by BuildRenderTree, so nested components can
/// receive the panel.
/// </summary>
[Parameter] public RenderFragment? ChildContent { set; get; }
#nullable disable
///<summary>
///Triggered when the MultiColumnFilterPanel is applyed.
///</summary>
public event MultiColumnFilterPanelApplyedEventHandler Applyed;///<summary>
///Callback executed when the MultiColumnFilterPanel is apply.
///</summary>
[Parameter] public EventCallback<Event> OnApply { set; get; }///<param name="args">The callback's argument</param>
///<summary>
///Handler that handles the JavaScript's 'apply' event of a MultiColumnFilterPanel and redirects it to the native component's 'OnApply' event handler and raises the 'Applyed' event.
///</summary>
[JSInvokable("ApplyHandler")] public async void ApplyHandler(string args)
{
// The C# event receives a fresh, empty MultiColumnFilterPanelApplyedEventArgs rather than the
// deserialized data. Only OnApply gets the parsed Event, and it is awaited only when bound.
Event ev = JsonSerializer.Deserialize<Event>(args);
if(Applyed != null)  { Applyed(this, new MultiColumnFilterPanelApplyedEventArgs());}
if(!OnApply.HasDelegate) { return;}
await OnApply.InvokeAsync(ev);
}
///<summary>
///Triggered when the MultiColumnFilterPanel is canceled.
///</summary>
public event MultiColumnFilterPanelCanceledEventHandler Canceled;///<summary>
///Callback executed when the MultiColumnFilterPanel is cancel.
///</summary>
[Parameter] public EventCallback<Event> OnCancel { set; get; }///<param name="args">The callback's argument</param>
///<summary>
///Handler that handles the JavaScript's 'cancel' event of a MultiColumnFilterPanel and redirects it to the native component's 'OnCancel' event handler and raises the 'Canceled' event.
///</summary>
[JSInvokable("CancelHandler")] public async void CancelHandler(string args)
{
// Same order as ApplyHandler: parse the payload, raise Canceled with empty args, then await
// OnCancel if it is bound.
Event ev = JsonSerializer.Deserialize<Event>(args);
if(Canceled != null)  { Canceled(this, new MultiColumnFilterPanelCanceledEventArgs());}
if(!OnCancel.HasDelegate) { return;}
await OnCancel.InvokeAsync(ev);
}
///<summary>
///Triggered when the MultiColumnFilterPanel is collapsed.
///</summary>
public event MultiColumnFilterPanelCollapseAlledEventHandler CollapseAlled;///<summary>
///Callback executed when the MultiColumnFilterPanel is collapseAll.
///</summary>
[Parameter] public EventCallback<Event> OnCollapseAll { set; get; }///<param name="args">The callback's argument</param>
///<summary>
///Handler that handles the JavaScript's 'collapseAll' event of a MultiColumnFilterPanel and redirects it to the native component's 'OnCollapseAll' event handler and raises the 'CollapseAlled' event.
///</summary>
[JSInvokable("CollapseAllHandler")] public async void CollapseAllHandler(string args)
{
// Same order as ApplyHandler: parse the payload, raise CollapseAlled with empty args, then await
// OnCollapseAll if it is bound.
Event ev = JsonSerializer.Deserialize<Event>(args);
if(CollapseAlled != null)  { CollapseAlled(this, new MultiColumnFilterPanelCollapseAlledEventArgs());}
if(!OnCollapseAll.HasDelegate) { return;}
await OnCollapseAll.InvokeAsync(ev);
}
///<summary>
///Triggered when the MultiColumnFilterPanel is expanded.
///</summary>
public event MultiColumnFilterPanelExpandAlledEventHandler ExpandAlled;///<summary>
///Callback executed when the MultiColumnFilterPanel is expandAll.
///</summary>
[Parameter] public EventCallback<Event> OnExpandAll { set; get; }///<param name="args">The callback's argument</param>
///<summary>
///Handler that handles the JavaScript's 'expandAll' event of a MultiColumnFilterPanel and redirects it to the native component's 'OnExpandAll' event handler and raises the 'ExpandAlled' event.
///</summary>
[JSInvokable("ExpandAllHandler")] public async void ExpandAllHandler(string args)
{
// Same order as ApplyHandler: parse the payload, raise ExpandAlled with empty args, then await
// OnExpandAll if it is bound.
Event ev = JsonSerializer.Deserialize<Event>(args);
if(ExpandAlled != null)  { ExpandAlled(this, new MultiColumnFilterPanelExpandAlledEventArgs());}
if(!OnExpandAll.HasDelegate) { return;}
await OnExpandAll.InvokeAsync(ev);
}
/// <summary>
/// Renders the custom element with fixed sequence numbers 0 to 17. Keeping these constant lets
/// Blazor's diffing match the attributes across renders.
/// </summary>
protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
__builder.OpenElement(0, "smart-multi-column-filter-panel");
// Keyboard and mouse events on the element are routed to the base class handlers. The
// blazor-state-mode attribute carries StateMode.
__builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, new Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(OnKeyDownHandler)));__builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, new Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(OnKeyUpHandler)));__builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, new Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, System.Threading.Tasks.Task>(OnKeyPressHandler)));__builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Func<Microsoft.AspNetCore.Components.Web.MouseEventArgs, System.Threading.Tasks.Task>(OnClickHandler)));__builder.AddAttribute(5, "blazor-state-mode", this.StateMode);
__builder.AddAttribute(6, "smart-blazor", true);
// The title is empty when License.Valid is true and a trial notice otherwise.
var __tmp_title = title;
__builder.AddAttribute(7, "title", __tmp_title);
// The id attribute is ElementId, the same id used by every JSRunner call in this class.
__builder.AddAttribute(8, "id", this.ElementId);
// Stores the rendered element's reference in ElementRef each time Blazor captures it.
__builder.AddElementReferenceCapture(9, (__value) => {
                  ElementRef = __value;
});
__builder.AddMarkupContent(10, "\n    ");
// Makes this component available as a cascading value to everything rendered from ChildContent.
__builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<MultiColumnFilterPanel>>(11);
__builder.AddAttribute(12, "Value", this);
__builder.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddMarkupContent(14, "\n        ");
__builder2.AddContent(15, ChildContent);
__builder2.AddMarkupContent(16, "\n    ");
}
));
__builder.CloseComponent();
__builder.AddMarkupContent(17, "\n");
__builder.CloseElement();
}string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";}
}
