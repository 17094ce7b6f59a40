/*
 * Wraps a browser-side accordion custom element as a Blazor component. Each parameter property
 * reads and writes a base-class property store, keyed by the element's attribute names. On the
 * first render that store is serialized and handed to JSRunner.Initialize along with an enum-name
 * map. Browser events come back through the JSInvokable handlers, which parse the JSON payload,
 * raise the matching C# event with typed args and then invoke the matching EventCallback
 * parameter. Browser handlers are registered in two places: in OnAfterRender for callback
 * parameters that already have a delegate, and in OnComponentReady for C# events that already have
 * subscribers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
namespace Smart.Blazor
{
    /// <summary>
    /// State lives in the base class's property store rather than in fields here, so every
    /// parameter getter returns whatever was last stored under its attribute key, before or after
    /// rendering.
    /// </summary>
    public class Accordion : BaseComponent, IAccordionProperties
    {
        /// <summary>
        /// A browser registration for each of these events is made only in OnComponentReady, and
        /// only if the event has a subscriber at that moment. A subscription added later gets no
        /// registration of its own, unless the matching callback parameter was already registered
        /// in OnAfterRender.
        /// </summary>
        public event AccordionCollapsedEventHandler Collapsed;
        public event AccordionCollapsingEventHandler Collapsing;
        public event AccordionDragEndedEventHandler DragEnded;
        public event AccordionDragStartedEventHandler DragStarted;
        public event AccordionExpandedEventHandler Expanded;
        public event AccordionExpandingEventHandler Expanding;

        /// <summary>
        /// Called from OnComponentReady before the event checks run, so handlers subscribed inside
        /// this action still get their browser registration.
        /// </summary>
        [Parameter]
        public Action<Accordion> OnReady { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Empty when License.Valid is true; otherwise it holds a notice string. BuildRenderTree
        /// emits it as the element's title attribute.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";
        /// <summary>
        /// The setter also calls WatchDataSource with the value cast to
        /// ObservableCollection&lt;object&gt;. For any other IEnumerable, such as a List or an
        /// array, the `as` cast yields null.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("dataSource")]
        public System.Collections.Generic.IEnumerable<object> DataSource { get { return GetPropertyValue<System.Collections.Generic.IEnumerable<object>>("dataSource");} set { SetPropertyValue<System.Collections.Generic.IEnumerable<object>>("dataSource", value); WatchDataSource(value as System.Collections.ObjectModel.ObservableCollection<object>);} }        [Parameter]
        public override bool Disabled { get { return GetPropertyValue<System.Boolean>("disabled");} set { SetPropertyValue<System.Boolean>("disabled", value); } }        
        /// <summary>
        /// ExpandedIndexes is stored as an int[] under "expandedIndexes". The ExpandMode getter
        /// that follows returns SingleFitHeight until the component has rendered or a value is
        /// stored. After that it builds a lookup key from the stored string, e.g. "toggle" becomes
        /// "AccordionExpandMode.toggle" and then Toggle.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("expandedIndexes")]
        public int[] ExpandedIndexes { get { return GetPropertyValue<int[]>("expandedIndexes");} set { SetPropertyValue<int[]>("expandedIndexes", value); } }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("expandMode")]
        public AccordionExpandMode ExpandMode { get {{ if(Rendered || HasPropertyValue("expandMode")){ string __enumString = GetPropertyValue<System.String>("expandMode"); return (AccordionExpandMode)EnumMapping["AccordionExpandMode."+__enumString]; } return (AccordionExpandMode)EnumMapping["AccordionExpandMode.singleFitHeight"]; } } 
            // The setter stores the enum's lowercase element string instead of the enum, so the
            // getter's string-keyed lookup can later find it.
            set
            {
                // EnumMapping holds both directions in one dictionary: enum to browser string, and
                // "AccordionExpandMode.<string>" to enum. It is filled on construction.
                if(EnumMapping.ContainsKey(value)) {
                    // For example, Multiple maps to "multiple", and the getter later rebuilds the
                    // key "AccordionExpandMode.multiple" from it.
                    string stringValue = (System.String)EnumMapping[value];
        SetPropertyValue<System.String>("expandMode", stringValue);
                }
                else {
                    SetPropertyValue<AccordionExpandMode>("expandMode", value);
                }
            }
        }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("readonly")]
        public bool Readonly { get { return GetPropertyValue<bool>("readonly");} set { SetPropertyValue<bool>("readonly", value); } }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("reorder")]
        public bool Reorder { get { return GetPropertyValue<bool>("reorder");} set { SetPropertyValue<bool>("reorder", value); } }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rightToLeft")]
        public bool RightToLeft { get { return GetPropertyValue<bool>("rightToLeft");} set { SetPropertyValue<bool>("rightToLeft", value); } }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        public string Theme { get { return GetPropertyValue<System.String>("theme");} set { SetPropertyValue<System.String>("theme", value); } }        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("unfocusable")]
        public bool Unfocusable { get { return GetPropertyValue<bool>("unfocusable");} set { SetPropertyValue<bool>("unfocusable", value); } }
        /// <summary>
        /// Rendered inside a CascadingValue that carries this Accordion, so descendants can receive
        /// it through a cascading parameter.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public Accordion()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Adds two entries for each of the five expand modes: one from enum to string and one from
        /// the prefixed string back to enum. Each add is guarded by ContainsKey, so the second call
        /// from OnAfterRender adds nothing.
        /// </summary>
        protected void AddEnumMapping()
        {
			if(!EnumMapping.ContainsKey(AccordionExpandMode.Single))
			{
				EnumMapping.Add(AccordionExpandMode.Single, "single");
			}
            if(!EnumMapping.ContainsKey("AccordionExpandMode.single"))
			{
				EnumMapping.Add("AccordionExpandMode.single", AccordionExpandMode.Single);
			}
			if(!EnumMapping.ContainsKey(AccordionExpandMode.SingleFitHeight))
			{
				EnumMapping.Add(AccordionExpandMode.SingleFitHeight, "singleFitHeight");
			}
            if(!EnumMapping.ContainsKey("AccordionExpandMode.singleFitHeight"))
			{
				EnumMapping.Add("AccordionExpandMode.singleFitHeight", AccordionExpandMode.SingleFitHeight);
			}
			if(!EnumMapping.ContainsKey(AccordionExpandMode.Multiple))
			{
				EnumMapping.Add(AccordionExpandMode.Multiple, "multiple");
			}
            if(!EnumMapping.ContainsKey("AccordionExpandMode.multiple"))
			{
				EnumMapping.Add("AccordionExpandMode.multiple", AccordionExpandMode.Multiple);
			}
			if(!EnumMapping.ContainsKey(AccordionExpandMode.Toggle))
			{
				EnumMapping.Add(AccordionExpandMode.Toggle, "toggle");
			}
            if(!EnumMapping.ContainsKey("AccordionExpandMode.toggle"))
			{
				EnumMapping.Add("AccordionExpandMode.toggle", AccordionExpandMode.Toggle);
			}
			if(!EnumMapping.ContainsKey(AccordionExpandMode.None))
			{
				EnumMapping.Add(AccordionExpandMode.None, "none");
			}
            if(!EnumMapping.ContainsKey("AccordionExpandMode.none"))
			{
				EnumMapping.Add("AccordionExpandMode.none", AccordionExpandMode.None);
			}
        }

        /// <summary>
        /// Walks a property dictionary recursively. Each IUtility value is initialized with this
        /// component and then has its own Properties walked. Values that are
        /// IEnumerable&lt;object&gt; get the same treatment for each IUtility item. Anything else
        /// is skipped. The dictionary at every level must be non-null, because its Keys are
        /// enumerated directly.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {

            foreach (var property in properties.Keys)
            {
                // Enumerating Keys while indexing into the same dictionary works because nothing
                // here adds or removes keys, which would invalidate the enumerator.
                var propertyObject = properties[property] as IUtility;
                if(propertyObject != null) {
                    propertyObject.Initialize(this);
                    this.InitializeStorages(propertyObject.Properties);
                }
                else {
                    // A string value does not match here: char is a value type, so string is not
                    // covariant to IEnumerable<object>. Strings fall through to the continue
                    // branch, as do numbers and bools.
                    if (properties[property] is IEnumerable<object>)
                    {
                        foreach (var item in properties[property] as IEnumerable<object>)
                        {
                            var itemObject = item as IUtility;
                            if (itemObject != null)
                            {
                                itemObject.Initialize(this);
                                this.InitializeStorages(itemObject.Properties);
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Runs its setup only on the first render. The order matters: Rendered flips first, so
        /// getters such as ExpandMode read the store and Dispose knows to call Remove. Nested
        /// objects are initialized before serialization, so they are bound before their values are
        /// sent.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // One object reference is shared by Initialize and by every AddEventHandler call
                // in this pass. OnComponentReady creates its own reference.
                var objRef = JSRunner.CreateDotNetObjectRef(this);
                Rendered = true;
                AddEnumMapping();
                this.InitializeStorages(this.properties);    
                // Serializes the lowercase store, whose keys are already element attribute names,
                // so the JsonPropertyName attributes on the public properties play no part here.
                var propertiesJSON = System.Text.Json.JsonSerializer.Serialize(this.properties);
                // The third argument is a JSON map from C# enum member names to element strings,
                // e.g. "AccordionExpandMode.Toggle" to "toggle". It covers the same five pairs as
                // AddEnumMapping, but keyed by the member name instead of the lowercase string.
                this.JSRunner.Initialize(this.ElementId, this.oldId, "{\"AccordionExpandMode.Single\":\"single\",\"AccordionExpandMode.SingleFitHeight\":\"singleFitHeight\",\"AccordionExpandMode.Multiple\":\"multiple\",\"AccordionExpandMode.Toggle\":\"toggle\",\"AccordionExpandMode.None\":\"none\"}", propertiesJSON, objRef);
                // Resize is registered whether or not anything listens. The callback registrations
                // below depend on HasDelegate at first render, so a callback assigned after that
                // point gets no browser registration here.
                this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", objRef);
                if (this.OnCollapse.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "collapse", "CollapseHandler", objRef);
                }
                if (this.OnCollapsing.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "collapsing", "CollapsingHandler", objRef);
                }
                if (this.OnDragEnd.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "dragEnd", "DragEndHandler", objRef);
                }
                if (this.OnDragStart.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "dragStart", "DragStartHandler", objRef);
                }
                if (this.OnExpand.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "expand", "ExpandHandler", objRef);
                }
                if (this.OnExpanding.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "expanding", "ExpandingHandler", objRef);
                }
            }
        }
        /// <summary>
        /// Invoked by name from the browser through the object reference. OnReady runs first, then
        /// each C# event that has subscribers gets a browser registration. A fresh object reference
        /// is created for these registrations.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if(OnReady != null) {
                OnReady(this);
            }
            var objRef = JSRunner.CreateDotNetObjectRef(this);
            if (this.Collapsed != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "collapse", "CollapseHandler", objRef);
            }
            if (this.Collapsing != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "collapsing", "CollapsingHandler", objRef);
            }
            if (this.DragEnded != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "dragEnd", "DragEndHandler", objRef);
            }
            if (this.DragStarted != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "dragStart", "DragStartHandler", objRef);
            }
            if (this.Expanded != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "expand", "ExpandHandler", objRef);
            }
            if (this.Expanding != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "expanding", "ExpandingHandler", objRef);
            }
        }
        #pragma warning disable CS1998
        /// <summary>
        /// BeforeRender is called ahead of base.OnInitialized, so it runs before this component's
        /// first render.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();        
        }
        #pragma warning restore CS1998
        
        /// <summary>
        /// JSRunner.Remove is called only when OnAfterRender's first pass has run. A component
        /// disposed before its first render makes no browser call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if(Rendered) {
                    this.JSRunner.Remove(this.ElementId);
                }
            }
            base.Dispose(disposing);
        }
        [Parameter]
        public EventCallback<Event> OnCollapse {get;set;}
        /// <summary>
        /// All six handlers below follow the same steps. The args string is the event serialized as
        /// JSON and parsed into Event. The "detail" entry is re-serialized with System.Text.Json,
        /// parsed with Newtonsoft into the typed detail class, and stored back under "Detail", so
        /// callback receivers see both keys. The C# event fires only when a detail is present. The
        /// callback fires even when none is.
        /// </summary>
        [JSInvokable("CollapseHandler")]
        public async void CollapseHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                // The round trip through a JSON string converts whatever System.Text.Json produced
                // for the nested detail into the typed class. Direct casting is not used.
                var details = JsonConvert.DeserializeObject<AccordionCollapseEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.Collapsed != null)
                {
                    var customEventArgs = new AccordionCollapsedEventArgs();
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    // The C# event is raised synchronously, before the callback is awaited, so its
                    // subscribers always run first.
                    this.Collapsed(this, customEventArgs);
                }
            }
            if (OnCollapse.HasDelegate)
            {
                await OnCollapse.InvokeAsync(eventObject);
            }
        }
        [Parameter]
        public EventCallback<Event> OnCollapsing {get;set;}
        /// <summary>
        /// Same flow as CollapseHandler. The collapsing detail also carries only Content, Index and
        /// Label.
        /// </summary>
        [JSInvokable("CollapsingHandler")]
        public async void CollapsingHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                var details = JsonConvert.DeserializeObject<AccordionCollapsingEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.Collapsing != null)
                {
                    var customEventArgs = new AccordionCollapsingEventArgs();
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    this.Collapsing(this, customEventArgs);
                }
            }
            if (OnCollapsing.HasDelegate)
            {
                await OnCollapsing.InvokeAsync(eventObject);
            }
        }
        [Parameter]
        public EventCallback<Event> OnDragEnd {get;set;}
        /// <summary>
        /// Same flow as CollapseHandler, but the drag detail also carries Position and Target,
        /// which are copied into the event args.
        /// </summary>
        [JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                var details = JsonConvert.DeserializeObject<AccordionDragEndEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.DragEnded != null)
                {
                    var customEventArgs = new AccordionDragEndedEventArgs();
                    customEventArgs.Position = details.Position;
                    customEventArgs.Target = details.Target;
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    this.DragEnded(this, customEventArgs);
                }
            }
            if (OnDragEnd.HasDelegate)
            {
                await OnDragEnd.InvokeAsync(eventObject);
            }
        }
        [Parameter]
        public EventCallback<Event> OnDragStart {get;set;}
        /// <summary>
        /// Mirrors DragEndHandler, with the drag-start detail type and DragStarted event.
        /// </summary>
        [JSInvokable("DragStartHandler")]
        public async void DragStartHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                var details = JsonConvert.DeserializeObject<AccordionDragStartEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.DragStarted != null)
                {
                    var customEventArgs = new AccordionDragStartedEventArgs();
                    customEventArgs.Position = details.Position;
                    customEventArgs.Target = details.Target;
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    this.DragStarted(this, customEventArgs);
                }
            }
            if (OnDragStart.HasDelegate)
            {
                await OnDragStart.InvokeAsync(eventObject);
            }
        }
        [Parameter]
        public EventCallback<Event> OnExpand {get;set;}
        /// <summary>
        /// Same flow, and the expand detail includes Position and Target, like the drag events.
        /// </summary>
        [JSInvokable("ExpandHandler")]
        public async void ExpandHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                var details = JsonConvert.DeserializeObject<AccordionExpandEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.Expanded != null)
                {
                    var customEventArgs = new AccordionExpandedEventArgs();
                    customEventArgs.Position = details.Position;
                    customEventArgs.Target = details.Target;
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    this.Expanded(this, customEventArgs);
                }
            }
            if (OnExpand.HasDelegate)
            {
                await OnExpand.InvokeAsync(eventObject);
            }
        }
        [Parameter]
        public EventCallback<Event> OnExpanding {get;set;}
        /// <summary>
        /// Same flow as CollapsingHandler: no Position or Target is copied for the expanding event.
        /// </summary>
        [JSInvokable("ExpandingHandler")]
        public async void ExpandingHandler(string args)
        {
            var eventObject = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if (eventObject.ContainsKey("detail"))
            {
                var detailValue = eventObject["detail"];
                var details = JsonConvert.DeserializeObject<AccordionExpandingEventDetail>(System.Text.Json.JsonSerializer.Serialize(detailValue));
                eventObject["Detail"] = details;
                if (this.Expanding != null)
                {
                    var customEventArgs = new AccordionExpandingEventArgs();
                    customEventArgs.Content = details.Content;
                    customEventArgs.Index = details.Index;
                    customEventArgs.Label = details.Label;
                    this.Expanding(this, customEventArgs);
                }
            }
            if (OnExpanding.HasDelegate)
            {
                await OnExpanding.InvokeAsync(eventObject);
            }
        }
        /// <summary>
        /// These forward to the element's method of the same lowercase name, with the arguments
        /// packed in order into an object array. No range check is made here, so positions and
        /// indexes reach the element exactly as given.
        /// </summary>
        public void Collapse (int position) { InvokeMethod(this.ElementId, "collapse", new object[]{position}); }
        public void Expand (int position) { InvokeMethod(this.ElementId, "expand", new object[]{position}); }
        /// <summary>
        /// The item object is handed to InvokeMethod unchanged. How it is converted for the browser
        /// depends on InvokeMethod.
        /// </summary>
        public void Insert (int index, object item) { InvokeMethod(this.ElementId, "insert", new object[]{index,item}); }
        public void RemoveAt (int position) { InvokeMethod(this.ElementId, "removeAt", new object[]{position}); }
        public void Update (int index, object settings) { InvokeMethod(this.ElementId, "update", new object[]{index,settings}); }        

        #pragma warning disable 1591

        /// <summary>
        /// Renders a smart-accordion element. Keyboard and click events are wired to the base
        /// handlers, and the element carries the state-mode and marker attributes, title and id.
        /// The children are wrapped in a cascading value. Sequence numbers are fixed constants,
        /// which Blazor's diffing needs in order to match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-accordion");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            // StateMode is emitted as the blazor-state-mode attribute on each render.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            // ElementId is the same id passed to Initialize, AddEventHandler, InvokeMethod and
            // Remove, so all browser calls target this element.
            __builder.AddAttribute(8, "id", ElementId);
            // The captured reference is reassigned on each render that emits this frame.
            __builder.AddElementReferenceCapture(9, (__value) => ElementRef = __value);
            __builder.AddMarkupContent(10, "\n    ");
            // Passing `this` makes TValue infer as Accordion, so the cascaded value is this
            // component. Sequence numbers 11 to 13 belong to the helper's frames.
            __Blazor.Smart.Blazor.Accordion.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        #pragma warning restore 1591
    }
}
#pragma warning restore 1591
namespace __Blazor.Smart.Blazor.Accordion
{
    #pragma warning disable 1591
    internal static class TypeInference
    {
        /// <summary>
        /// Opens a CascadingValue&lt;TValue&gt; component, sets its Value and ChildContent at the
        /// caller's sequence numbers, and closes it. This helper exists because the generic
        /// argument can only be inferred through a method call.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
    #pragma warning restore 1591
}
