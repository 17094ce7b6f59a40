using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Smart.Blazor
{
    /// <summary>
    /// This component is used to sort Source and Target elements by dragging them.
    /// It can move HTML elements within the same source or between different sources based on the defined rules.
    /// Allows you to modify these movements by canceling them accordingly.
    /// </summary>  
    public partial class Sortable : BaseComponent, ISortableProperties
    {
        /// <summary>
        /// The tooltip carries the trial notice only while the licence check fails; with a valid
        /// licence the title attribute is empty.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";

        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        [Parameter]
        public override bool Disabled
        {
            get { return GetPropertyValue<bool>("disabled"); }
            set { SetPropertyValue("disabled", value); }
        }

        /// <summary>
        /// Defines the drag mode -which HTML element can be dragged.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dragMode")]
        public SortableDragMode DragMode
        {
            get
            {
                if (Rendered || HasPropertyValue("dragMode"))
                {
                    string value = GetPropertyValue<string>("dragMode");
                    // Reads the widget's lower-case string and looks it up under
                    // "SortableDragMode." plus that string, so a value with no entry in
                    // EnumMapping throws KeyNotFoundException.
                    return (SortableDragMode)EnumMapping["SortableDragMode." + value];
                }
                // Before the first render the widget cannot be asked, so the getter reports the
                // item default when no value was assigned.
                return (SortableDragMode)EnumMapping["SortableDragMode.item"];
            }
            set
            {
                // Known enum values are sent as their lower-case widget string; anything without
                // an entry is passed through unchanged.
                if (EnumMapping.ContainsKey(value))
                {
                    string jsValue = (string)EnumMapping[value];
                    SetPropertyValue("dragMode", jsValue);
                    return;
                }
                SetPropertyValue("dragMode", value);
            }
        }

        /// <summary>
        /// Sets or gets the drag handle visibility.
        /// </summary>
        [Parameter]
        [JsonPropertyName("handlePosition")]
        public SortableHandlePosition HandlePosition
        {
            get
            {
                if (Rendered || HasPropertyValue("handlePosition"))
                {
                    string value = GetPropertyValue<string>("handlePosition");
                    // Same lookup rule as DragMode: the widget string must have a matching
                    // "SortableHandlePosition." entry.
                    return (SortableHandlePosition)EnumMapping["SortableHandlePosition." + value];
                }
                // Default reported before the first render when no value was assigned.
                return (SortableHandlePosition)EnumMapping["SortableHandlePosition.right"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string jsValue = (string)EnumMapping[value];
                    SetPropertyValue("handlePosition", jsValue);
                    return;
                }
                SetPropertyValue("handlePosition", value);
            }
        }

        /// <summary>
        /// Sets or gets the drag handle visibility.
        /// </summary>
        [Parameter]
        [JsonPropertyName("handleVisibility")]
        public SortableHandleVisibility HandleVisibility
        {
            get
            {
                if (Rendered || HasPropertyValue("handleVisibility"))
                {
                    string value = GetPropertyValue<string>("handleVisibility");
                    // The widget string must have a matching "SortableHandleVisibility." entry, or
                    // the lookup throws.
                    return (SortableHandleVisibility)EnumMapping["SortableHandleVisibility." + value];
                }
                // Default reported before the first render when no value was assigned.
                return (SortableHandleVisibility)EnumMapping["SortableHandleVisibility.hover"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string jsValue = (string)EnumMapping[value];
                    SetPropertyValue("handleVisibility", jsValue);
                    return;
                }
                SetPropertyValue("handleVisibility", value);
            }
        }

        /// <summary>
        /// Specifies the HTML elements that can be dragged.
        /// <remarks>
        /// CSV(Comma separated value) string like "li, div
        /// </remarks>
        /// </summary>
        [Parameter]
        [JsonPropertyName("items")]
        public string Items
        {
            get { return GetPropertyValue<string>("items"); }
            set { SetPropertyValue("items", value); }
        }

        /// <summary>
        /// Sets or gets the "mode" property which either moves or copies the dragged element to the drop target, last hovered with the pointer, that allows dropping.
        /// </summary>
        [Parameter]
        [JsonPropertyName("mode")]
        public Orientation Mode
        {
            get
            {
                if (Rendered || HasPropertyValue("mode"))
                {
                    string value = GetPropertyValue<string>("mode");
                    // Mode is typed as Orientation, so its widget value is looked up under the
                    // "Orientation." keys.
                    return (Orientation)EnumMapping["Orientation." + value];
                }
                // Default reported before the first render when no value was assigned.
                return (Orientation)EnumMapping["Orientation.vertical"];
            }
            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    string jsValue = (string)EnumMapping[value];
                    SetPropertyValue("mode", jsValue);
                    return;
                }
                SetPropertyValue("mode", value);
            }
        }

        /// <summary>
        /// If this property is set to true, the sortable's Right-To-Left mode is activated.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get { return GetPropertyValue<bool>("rightToLeft"); }
            set { SetPropertyValue("rightToLeft", value); }
        }


        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public Sortable()
        {
            AddEnumMapping();
        }

        /// <summary>
        /// Fills EnumMapping in both directions: enum to widget string for setters, and
        /// "Type.lowercase" string to enum for getters. Each key is checked first, so calling this
        /// again never throws on a duplicate key.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(SortableDragMode.Item))
            {
                EnumMapping.Add(SortableDragMode.Item, "item");
            }
            if (!EnumMapping.ContainsKey("SortableDragMode.item"))
            {
                EnumMapping.Add("SortableDragMode.item", SortableDragMode.Item);
            }
            if (!EnumMapping.ContainsKey(SortableDragMode.Handle))
            {
                EnumMapping.Add(SortableDragMode.Handle, "handle");
            }
            if (!EnumMapping.ContainsKey("SortableDragMode.handle"))
            {
                EnumMapping.Add("SortableDragMode.handle", SortableDragMode.Handle);
            }
            if (!EnumMapping.ContainsKey(SortableHandlePosition.Right))
            {
                EnumMapping.Add(SortableHandlePosition.Right, "right");
            }
            if (!EnumMapping.ContainsKey("SortableHandlePosition.right"))
            {
                EnumMapping.Add("SortableHandlePosition.right", SortableHandlePosition.Right);
            }
            if (!EnumMapping.ContainsKey(SortableHandlePosition.Left))
            {
                EnumMapping.Add(SortableHandlePosition.Left, "left");
            }
            if (!EnumMapping.ContainsKey("SortableHandlePosition.left"))
            {
                EnumMapping.Add("SortableHandlePosition.left", SortableHandlePosition.Left);
            }
            if (!EnumMapping.ContainsKey(SortableHandlePosition.Top))
            {
                EnumMapping.Add(SortableHandlePosition.Top, "top");
            }
            if (!EnumMapping.ContainsKey("SortableHandlePosition.top"))
            {
                EnumMapping.Add("SortableHandlePosition.top", SortableHandlePosition.Top);
            }
            if (!EnumMapping.ContainsKey(SortableHandlePosition.Bottom))
            {
                EnumMapping.Add(SortableHandlePosition.Bottom, "bottom");
            }
            if (!EnumMapping.ContainsKey("SortableHandlePosition.bottom"))
            {
                EnumMapping.Add("SortableHandlePosition.bottom", SortableHandlePosition.Bottom);
            }
            if (!EnumMapping.ContainsKey(SortableHandleVisibility.Hover))
            {
                EnumMapping.Add(SortableHandleVisibility.Hover, "hover");
            }
            if (!EnumMapping.ContainsKey("SortableHandleVisibility.hover"))
            {
                EnumMapping.Add("SortableHandleVisibility.hover", SortableHandleVisibility.Hover);
            }
            if (!EnumMapping.ContainsKey(SortableHandleVisibility.Visible))
            {
                EnumMapping.Add(SortableHandleVisibility.Visible, "visible");
            }
            if (!EnumMapping.ContainsKey("SortableHandleVisibility.visible"))
            {
                EnumMapping.Add("SortableHandleVisibility.visible", SortableHandleVisibility.Visible);
            }
            if (!EnumMapping.ContainsKey(Orientation.Horizontal))
            {
                EnumMapping.Add(Orientation.Horizontal, "horizontal");
            }
            if (!EnumMapping.ContainsKey("Orientation.horizontal"))
            {
                EnumMapping.Add("Orientation.horizontal", Orientation.Horizontal);
            }
            if (!EnumMapping.ContainsKey(Orientation.Vertical))
            {
                EnumMapping.Add(Orientation.Vertical, "vertical");
            }
            if (!EnumMapping.ContainsKey("Orientation.vertical"))
            {
                EnumMapping.Add("Orientation.vertical", Orientation.Vertical);
            }
        }

        /// <summary>
        /// This event is triggered when the widget is ready.
        /// </summary>
        [Parameter]
        public Action<Sortable> OnReady { get; set; }
        /// <summary>
        /// Walks the property bag recursively, binding every IUtility value, including those inside
        /// enumerable properties, to this component before serialization. Nested IUtility objects
        /// are reached through their own Properties dictionaries.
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
                // Set before the mapping and serialization below, so from this point getters read
                // from the widget instead of returning defaults.
                Rendered = true;
                // Must run before any getter reads a widget value, because the getters rely on the
                // string-to-enum entries added here.
                AddEnumMapping();
                InitializeStorages(properties);
                string serializedProperties = JsonSerializer.Serialize(properties);
                // Keys here use the enum member names with upper-case members, such as
                // "SortableDragMode.Item", and are sent to the widget with the serialized
                // properties.
                string enumMapping = "{\"SortableDragMode.Item\":\"item\",\"SortableDragMode.Handle\":\"handle\",\"SortableHandlePosition.Right\":\"right\",\"SortableHandlePosition.Left\":\"left\",\"SortableHandlePosition.Top\":\"top\",\"SortableHandlePosition.Bottom\":\"bottom\",\"SortableHandleVisibility.Hover\":\"hover\",\"SortableHandleVisibility.Visible\":\"visible\",\"Orientation.Horizontal\":\"horizontal\",\"Orientation.Vertical\":\"vertical\"}";
                JSRunner.Initialize(ElementId, oldId, enumMapping, serializedProperties, dotnet);
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnet);
                   // The dragEnd listener is attached here only for the OnDragEnd callback; the
                   // DragEnded event is wired in OnComponentReady.
                   if (OnDragEnd.HasDelegate) { JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", dotnet); }
            }
        }

        /// <summary>
        /// Called from the browser once the widget is ready, so listeners for the C# event are
        /// registered only after OnReady has run.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            var dotnet = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // If OnDragEnd also has a delegate, a second dragEnd registration is made here
                // besides the one in OnAfterRender.
                if (DragEnded != null) { JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", dotnet); }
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
            // The widget is removed only when disposing explicitly and after it was rendered,
            // since before that there is nothing on the page to remove.
            base.Dispose(disposing);
        }

        [Parameter]
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// This event is triggered when the user stops dragging a Sortable widget item.
        /// It is trigger after the change is applied.
        /// </summary>
        public event SortableDragEndedEventHandler DragEnded;

        /// <summary>
        /// This event is triggered when the user stops dragging a Sortable widget item.
        /// It is trigger after the change is applied.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnDragEnd { get; set; }

        /// <summary>
        /// Called from the browser with the event serialized as JSON; async void, so exceptions
        /// from the callback are not returned to the caller.
        /// </summary>
        [JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args)
        {
            var e = JsonSerializer.Deserialize<Event>(args);
            // The C# event gets empty arguments; only OnDragEnd receives the deserialized event
            // data.
            SortableDragEndedEventArgs clientEvent = new SortableDragEndedEventArgs();
            if (DragEnded != null)
            {
                DragEnded(this, clientEvent);
            }
            if (OnDragEnd.HasDelegate) { await OnDragEnd.InvokeAsync(e);}
        }

        /// <summary>
        /// Moves the item to be the last child of the Sortable element.
        /// </summary>
        public void Move()
        {
            // With no indexes, the widget's move method is called without arguments.
            InvokeMethod(ElementId, "move");
        }

        /// <summary>
        /// Moves the item to a position by index.
        /// </summary>
        /// <param name="fromIndex" Type="Number">Position from where the items are moved.</param>
        /// <param name="toIndex" Type="Number">Position to where the items should move.</param>
        public void Move(int fromIndex, int toIndex)
        {
            // The indexes are passed to the widget unchanged; no range check is made here.
            InvokeMethod(ElementId, "move", fromIndex, toIndex);
        }

        /// <summary>
        /// If the items get updated inside the widget without Smart's API, the updateItems() method should be called to update the widget structure.
        /// </summary>
        public void UpdateItems()
        {
            InvokeMethod(ElementId, "updateItems");
        }
    }

    /// <summary>
    /// Carries no data; listeners only learn that a drag ended.
    /// </summary>
    public class SortableDragEndedEventArgs : EventArgs
    {
        public SortableDragEndedEventArgs() { }
    }

}
