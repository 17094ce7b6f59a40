using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Smart.Blazor
{
    /// <summary>
    /// A panel that can sort items from one source to another with a built-in data binding. Use this component to quickly setup Telerik's style sortable items.
    /// </summary>  
    public partial class SortPanel : BaseComponent, ISortPanelProperties
    {
        /// <summary>
        /// The tooltip carries the trial notice only while the licence check fails.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Position of the close button.
        /// </summary>
        [Parameter]
        [JsonPropertyName("closeButtonPosition")]
        public SortPanelCloseButtonPosition CloseButtonPosition
        {
            get
            {
                if (Rendered || HasPropertyValue("closeButtonPosition"))
                {
                    string value = GetPropertyValue<string>("closeButtonPosition");
                    // The widget string must have a matching "SortPanelCloseButtonPosition."
                    // entry, or the lookup throws.
                    return (SortPanelCloseButtonPosition)EnumMapping["SortPanelCloseButtonPosition." + value];
                }
                // Default reported before the first render when no value was assigned.
                return (SortPanelCloseButtonPosition)EnumMapping["SortPanelCloseButtonPosition.left"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string jsValue = (string)EnumMapping[value];
                    SetPropertyValue("closeButtonPosition", jsValue);
                    return;
                }
                SetPropertyValue("closeButtonPosition", value);
            }
        }

        /// <summary>
        /// Sets or gets dataSource which is a collection of objects:
        /// <remarks>
        /// set(value)
        /// Parameters: value Type: Array Collection of objects. 
        /// Each object is separate item in the sortable list and has the following members:
        /// 
        /// label Type: String. The label of the item.
        /// 
        /// value Type: String. The value of the item.
        /// 
        /// selected Type: Boolean. Indicates if the item is selected in the target list.
        /// 
        /// disabled Type: Boolean. Indicates if the item is disabled.
        /// 
        /// group Type: String. Sets the group to which the item will be added.
        /// </remarks>
        /// </summary>
        [Parameter]
        [JsonPropertyName("dataSource")]
        public IEnumerable<object> DataSource
        {
            get { return GetPropertyValue<IEnumerable<object>>("dataSource"); }
            set {
                SetPropertyValue("dataSource", value);
                // Only a collection that raises change notifications is
                // watched; other collections are sent once and later changes are not pushed. Only
                // the collection assigned last keeps a handler.
                // On every collection change the whole collection is sent to the widget
                // again, read back through the DataSource getter.
                WatchDataSource(value as INotifyCollectionChanged);
            }
        }

        /// <summary>
        /// Disables or enables the widget's items. Disabled items cannot be selected or sorted.
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get { return GetPropertyValue<bool>("disabled"); }
            set { SetPropertyValue("disabled", value); }
        }

        /// <summary>
        /// Specifies if the user can move & select the items.
        /// </summary>
        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly
        {
            get { return GetPropertyValue<bool>("readonly"); }
            set { SetPropertyValue("readonly", value); }
        }

        /// <summary>
        /// If true, the widget is not focusable.
        /// </summary>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get { return GetPropertyValue<bool>("unfocusable"); }
            set { SetPropertyValue("unfocusable", value); }
        }


        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public SortPanel()
        {
            AddEnumMapping();
        }

        /// <summary>
        /// Adds both lookup directions for the close-button position; existing keys are skipped, so
        /// repeated calls are harmless.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(SortPanelCloseButtonPosition.Left))
            {
                EnumMapping.Add(SortPanelCloseButtonPosition.Left, "left");
            }
            if (!EnumMapping.ContainsKey("SortPanelCloseButtonPosition.left"))
            {
                EnumMapping.Add("SortPanelCloseButtonPosition.left", SortPanelCloseButtonPosition.Left);
            }
            if (!EnumMapping.ContainsKey(SortPanelCloseButtonPosition.Right))
            {
                EnumMapping.Add(SortPanelCloseButtonPosition.Right, "right");
            }
            if (!EnumMapping.ContainsKey("SortPanelCloseButtonPosition.right"))
            {
                EnumMapping.Add("SortPanelCloseButtonPosition.right", SortPanelCloseButtonPosition.Right);
            }
        }

        /// <summary>
        /// This event is triggered when the widget is ready.
        /// </summary>
        [Parameter]
        public Action<SortPanel> OnReady { get; set; }
        /// <summary>
        /// Binds every IUtility value, directly or inside an enumerable, to this panel, recursing
        /// into each one's Properties.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (string key in properties.Keys)
            {
               if (properties[key] is IUtility)
                {
                    ((IUtility)properties[key]).Initialize(this);
                    InitializeStorages((properties[key] as IUtility).Properties);
                }
               else if (properties[key] is IEnumerable<object>)
               {
                    foreach (object item in (properties[key] as IEnumerable<object>))
                    {
                        if (item is IUtility)
                        {
                            ((IUtility)item).Initialize(this);
                            InitializeStorages((item as IUtility).Properties);
                        }
                    }
               }
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                var dotnet = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Set first, so from this point getters read from the widget.
                Rendered = true;
                AddEnumMapping();
                InitializeStorages(properties);
                string serializedProperties = JsonSerializer.Serialize(properties);
                // The map sent to the widget uses the upper-case enum member names as keys.
                string enumMapping = "{\"SortPanelCloseButtonPosition.Left\":\"left\",\"SortPanelCloseButtonPosition.Right\":\"right\"}";
                JSRunner.Initialize(ElementId, oldId, enumMapping, serializedProperties, dotnet);
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnet);
                   // Apply and cancel listeners are attached here only for the callback
                   // parameters; the C# events are wired in OnComponentReady.
                   if (OnApply.HasDelegate) { JSRunner.AddEventHandler(ElementId, "apply", "ApplyHandler", dotnet); }
                   if (OnCancel.HasDelegate) { JSRunner.AddEventHandler(ElementId, "cancel", "CancelHandler", dotnet); }
            }
        }

        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            var dotnet = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // If both the event and its callback are set, the same handler is registered twice
                // and may run twice per click.
                if (Applyed != null) { JSRunner.AddEventHandler(ElementId, "apply", "ApplyHandler", dotnet); }
                if (Canceled != null) { JSRunner.AddEventHandler(ElementId, "cancel", "CancelHandler", dotnet); }
        }

        protected override void OnInitialized()
        {
            // Runs before the base initialization so the script side is prepared before the first
            // render.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }
        protected override void Dispose(bool disposing)
        {
            //Here, you may dispose the Smart UI widget to release the memory. 
            //If "disposing" is true, the dispose did not happen because of garbage collection.
            if (disposing && Rendered)
            {
                //Calling the Dispose API of the widget
                JSRunner.Remove(ElementId);
            }
            // The widget is removed only on explicit disposal after a render.
            base.Dispose(disposing);
        }

        [Parameter]
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// This event is triggered when the user applies sort panel changes by clicking the 'Apply' button.
        /// </summary>
        public event SortPanelApplyedEventHandler Applyed;

        /// <summary>
        /// This event is triggered when the user applies sort panel changes by clicking the 'Apply' button.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnApply { get; set; }

        /// <summary>
        /// Raised from the browser with JSON event data; async void, so failures from the callback
        /// are not returned to the caller.
        /// </summary>
        [JSInvokable("ApplyHandler")]
        public async void ApplyHandler(string args)
        {
            var e = JsonSerializer.Deserialize<Event>(args);
            // The C# event gets empty arguments; only OnApply receives the deserialized event.
            SortPanelApplyedEventArgs clientEvent = new SortPanelApplyedEventArgs();
            if (Applyed != null)
            {
                Applyed(this, clientEvent);
            }
            if (OnApply.HasDelegate) { await OnApply.InvokeAsync(e);}
        }
        /// <summary>
        /// This event is triggered when the user cancels the sort panel by clicking the 'Cancel' button or exits without applying the changes. 
        /// This event cannot be canceled.
        /// </summary>
        public event SortPanelCanceledEventHandler Canceled;

        /// <summary>
        /// This event is triggered when the user cancels the sort panel by clicking the 'Cancel' button or exits without applying the changes. 
        /// This event cannot be canceled.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnCancel { get; set; }

        [JSInvokable("CancelHandler")]
        public async void CancelHandler(string args)
        {
            // The C# event gets empty arguments; only OnCancel receives the deserialized event.
            var e = JsonSerializer.Deserialize<Event>(args);
            SortPanelCanceledEventArgs clientEvent = new SortPanelCanceledEventArgs();
            if (Canceled != null)
            {
                Canceled(this, clientEvent);
            }
            if (OnCancel.HasDelegate) { await OnCancel.InvokeAsync(e);}
        }
    }

    /// <summary>
    /// Carries no data; it only signals that changes were applied.
    /// </summary>
    public class SortPanelApplyedEventArgs : EventArgs
    {
        public SortPanelApplyedEventArgs() { }
    }

    /// <summary>
    /// Carries no data; it only signals that the panel was closed without applying.
    /// </summary>
    public class SortPanelCanceledEventArgs : EventArgs
    {
        public SortPanelCanceledEventArgs() { }
    }

}
