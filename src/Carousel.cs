/*
 * Wraps a smart-carousel custom element as a Blazor component, along with the event argument
 * types, delegates and a chart localization utility it works with. Each parameter is kept in
 * BaseComponent's keyed property store, and the display mode is translated between enum and
 * element string through the shared EnumMapping table. On the first render the component marks
 * itself rendered and initializes nested utility objects. It then serializes its properties, hands
 * them with an enum map to JSRunner.Initialize, and registers JS event forwarding for the
 * callbacks that have handlers. The element calls back into the JSInvokable handlers, which parse
 * the event JSON, raise the matching C# event and then await the EventCallback parameter.
 */
#pragma warning disable 1591

namespace Smart.Blazor
{
    using Smart.Blazor;
    using System;
    using System.Text.Json.Serialization;
    using System.Collections.Generic;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using Microsoft.AspNetCore.Components.Web;
    using System.Text.Json;

    /// <summary>
    /// Payload of the Changed event, filled field by field from a CarouselChangeEventDetail inside
    /// ChangeHandler. PreviousIndex is typed Object, so it keeps whatever value the JSON parser
    /// produced rather than being converted to a number type here.
    /// </summary>
    public class CarouselChangedEventArgs : System.EventArgs
    {
        [System.Text.Json.Serialization.JsonPropertyName("index")]
        public System.Int32 Index { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("previousIndex")]
        public Object PreviousIndex { get; set; }
    }
    /// <summary>
    /// Typed shape of the "detail" object in a change event. ChangeHandler reads it with
    /// Newtonsoft, which matches property names case-insensitively by default. Because of that,
    /// "index" fills Index whether or not these System.Text.Json attributes apply.
    /// </summary>
    public class CarouselChangeEventDetail
    {
        [System.Text.Json.Serialization.JsonPropertyName("index")]
        public System.Int32 Index { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("previousIndex")]
        public Object PreviousIndex { get; set; }
    }
    /// <summary>
    /// Payload of the Changing event, copied from a CarouselChangingEventDetail in ChangingHandler,
    /// with the same Object typing for PreviousIndex.
    /// </summary>
    public class CarouselChangingEventArgs : System.EventArgs
    {
        [System.Text.Json.Serialization.JsonPropertyName("index")]
        public System.Int32 Index { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("previousIndex")]
        public Object PreviousIndex { get; set; }
    }
    /// <summary>
    /// Typed shape of the "detail" object in a changing event, parsed by Newtonsoft in
    /// ChangingHandler.
    /// </summary>
    public class CarouselChangingEventDetail
    {
        [System.Text.Json.Serialization.JsonPropertyName("index")]
        public System.Int32 Index { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("previousIndex")]
        public Object PreviousIndex { get; set; }
    }
    /// <summary>
    /// Carries no data: swipe events hand C# subscribers only the sender, while the raw event goes
    /// to the OnSwipeleft callback.
    /// </summary>
    public class CarouselSwipedLeftEventArgs : System.EventArgs
    {
    }
    /// <summary>
    /// Empty like the left-swipe args; the raw event is passed only to OnSwiperight.
    /// </summary>
    public class CarouselSwipeRightEventArgs : System.EventArgs
    {
    }
    /// <summary>
    /// Parameters below have no backing fields. Each reads and writes an entry through
    /// GetPropertyValue and SetPropertyValue, keyed by the same camelCase name given in its
    /// JsonPropertyName.
    /// </summary>
    public class Carousel : BaseComponent, ICarouselProperties
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public Dictionary<string, Object> Properties { get; set;}
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("autoPlay")]
        public System.Boolean AutoPlay 
        {
            get
            {
                // Reads the entry stored under "autoPlay"; the setter writes to that same key.
                return GetPropertyValue<System.Boolean>("autoPlay");
            }
            set
            {
                SetPropertyValue<System.Boolean>("autoPlay", value);
            }
        }
        /// <summary>
        /// Typed as IEnumerable&lt;Object&gt;, so any sequence of reference types can be assigned.
        /// Change tracking only applies to an ObservableCollection&lt;Object&gt;.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("dataSource")]
        public IEnumerable<Object> DataSource 
        {
            get
            {
                return GetPropertyValue<IEnumerable<Object>>("dataSource");
            }
            set
            {
                // The as-cast yields null for any sequence that is not an
                // ObservableCollection<Object>, such as a List, an array or an
                // ObservableCollection<string>. Generic types are invariant, so in those cases
                // WatchDataSource receives null.
                SetPropertyValue<IEnumerable<Object>>("dataSource", value);
                // The handler is attached to the collection assigned last.
                // On every collection change, the whole current DataSource is pushed to
                // the element, not just the changed items.
                WatchDataSource(value as ObservableCollection<Object>);
            }
        }
        /// <summary>
        /// Stored as a plain Int32 under "delay"; no range or unit is enforced on this side.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("delay")]
        public System.Int32 Delay 
        {
            get
            {
                return GetPropertyValue<System.Int32>("delay");
            }
            set
            {
                SetPropertyValue<System.Int32>("delay", value);
            }
        }
        /// <summary>
        /// Overrides BaseComponent's Disabled, so base code reading Disabled sees the "disabled"
        /// entry. Unlike its siblings it carries no JsonPropertyName attribute.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public override System.Boolean Disabled 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("disabled");
            }
            set
            {
                SetPropertyValue<System.Boolean>("disabled", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("disableItemClick")]
        public System.Boolean DisableItemClick 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("disableItemClick");
            }
            set
            {
                SetPropertyValue<System.Boolean>("disableItemClick", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("displayMode")]
        public CarouselDisplayMode DisplayMode 
        {
            get
            {
                // Once rendered, or once a value is stored, the stored value is read as a string.
                // That means a value set through the setter must have been stored as its mapped
                // string.
                if (Rendered || HasPropertyValue("displayMode"))
                {
                    //Convert display mode string value to enum
                    var enumDisplayModeStringValue = GetPropertyValue<System.String>("displayMode");
                    // Looks up the reverse entry added by AddEnumMapping. Example: a stored "3d"
                    // becomes the key "CarouselDisplayMode.3d", which maps to
                    // CarouselDisplayMode.Threed.
                    return (CarouselDisplayMode) BaseComponent.EnumMapping["CarouselDisplayMode." + enumDisplayModeStringValue];
                }

                // Before the first render there is no element to ask, so with no value assigned the
                // getter reports the default mode.
                return (CarouselDisplayMode) BaseComponent.EnumMapping["CarouselDisplayMode.default"];
            }
            set
            {
                // EnumMapping holds both directions in one table: enum values as keys give element
                // strings, and "CarouselDisplayMode."-prefixed strings give enum values. Example:
                // Multiple is stored as "multiple".
                if (BaseComponent.EnumMapping.ContainsKey(value))
                {
                    //Convert display mode enum value to string
                    var displayModeStringValue = (string) BaseComponent.EnumMapping[value];
                    SetPropertyValue<System.String>("displayMode", displayModeStringValue);
                }
                else
                {
                    // An enum value with no mapping entry is stored as the enum itself instead of
                    // a string.
                    SetPropertyValue<CarouselDisplayMode>("displayMode", value);
                }
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("hideArrows")]
        public System.Boolean HideArrows 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("hideArrows");
            }
            set
            {
                SetPropertyValue<System.Boolean>("hideArrows", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("hideIndicators")]
        public System.Boolean HideIndicators 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("hideIndicators");
            }
            set
            {
                SetPropertyValue<System.Boolean>("hideIndicators", value);
            }
        }
        /// <summary>
        /// Accepted as any Object and passed through to the store unchanged; nothing here checks
        /// what kind of template it is.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("indicatorTemplate")]
        public Object IndicatorTemplate 
        {
            get
            {
                return GetPropertyValue<Object>("indicatorTemplate");
            }
            set
            {
                SetPropertyValue<Object>("indicatorTemplate", value);
            }
        }
        /// <summary>
        /// Stored as a plain Int32 under "interval", with no range check on this side.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("interval")]
        public System.Int32 Interval 
        {
            get
            {
                return GetPropertyValue<System.Int32>("interval");
            }
            set
            {
                SetPropertyValue<System.Int32>("interval", value);
            }
        }
        /// <summary>
        /// Like IndicatorTemplate, stored as an untyped Object under its key without validation.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("itemTemplate")]
        public Object ItemTemplate 
        {
            get
            {
                return GetPropertyValue<Object>("itemTemplate");
            }
            set
            {
                SetPropertyValue<Object>("itemTemplate", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("keyboard")]
        public System.Boolean Keyboard 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("keyboard");
            }
            set
            {
                SetPropertyValue<System.Boolean>("keyboard", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("loop")]
        public System.Boolean Loop 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("loop");
            }
            set
            {
                SetPropertyValue<System.Boolean>("loop", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("readonly")]
        public System.Boolean Readonly 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("readonly");
            }
            set
            {
                SetPropertyValue<System.Boolean>("readonly", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rightToLeft")]
        public System.Boolean RightToLeft 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("rightToLeft");
            }
            set
            {
                SetPropertyValue<System.Boolean>("rightToLeft", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("slideShow")]
        public System.Boolean SlideShow 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("slideShow");
            }
            set
            {
                SetPropertyValue<System.Boolean>("slideShow", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("swipe")]
        public System.Boolean Swipe 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("swipe");
            }
            set
            {
                SetPropertyValue<System.Boolean>("swipe", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        public System.String Theme 
        {
            get
            {
                // Returns whatever string is stored under "theme", which may be null if none was
                // assigned.
                return GetPropertyValue<System.String>("theme");
            }
            set
            {
                SetPropertyValue<System.String>("theme", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("unfocusable")]
        public System.Boolean Unfocusable 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("unfocusable");
            }
            set
            {
                SetPropertyValue<System.Boolean>("unfocusable", value);
            }
        }
        [Microsoft.AspNetCore.Components.Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("wheel")]
        public System.Boolean Wheel 
        {
            get
            {
                return GetPropertyValue<System.Boolean>("wheel");
            }
            set
            {
                SetPropertyValue<System.Boolean>("wheel", value);
            }
        }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public Carousel()
        {
            // Runs in every constructor, so parameter setters called before the first render
            // already find the mapping entries.
            AddEnumMapping();
        }
        /// <summary>
        /// Fills the static EnumMapping table shared by all instances. For each of the three
        /// display modes it adds an enum-to-string entry and a "CarouselDisplayMode.&lt;string&gt;"
        /// key back to the enum. The ContainsKey guards make the method idempotent, so it can run
        /// from every constructor and again in OnAfterRender.
        /// </summary>
        protected void AddEnumMapping()
        {
            if(!BaseComponent.EnumMapping.ContainsKey(CarouselDisplayMode.Default))
            {
                BaseComponent.EnumMapping.Add(CarouselDisplayMode.Default, "default");
            }
            // The reverse keys use the element string ("default", "multiple", "3d") after the
            // prefix, not the enum member name, because that is the string the getter reads back.
            if(!BaseComponent.EnumMapping.ContainsKey("CarouselDisplayMode.default"))
            {
                BaseComponent.EnumMapping.Add("CarouselDisplayMode.default", CarouselDisplayMode.Default);
            }
            if(!BaseComponent.EnumMapping.ContainsKey(CarouselDisplayMode.Multiple))
            {
                BaseComponent.EnumMapping.Add(CarouselDisplayMode.Multiple, "multiple");
            }
            if(!BaseComponent.EnumMapping.ContainsKey("CarouselDisplayMode.multiple"))
            {
                BaseComponent.EnumMapping.Add("CarouselDisplayMode.multiple", CarouselDisplayMode.Multiple);
            }
            if(!BaseComponent.EnumMapping.ContainsKey(CarouselDisplayMode.Threed))
            {
                BaseComponent.EnumMapping.Add(CarouselDisplayMode.Threed, "3d");
            }
            if(!BaseComponent.EnumMapping.ContainsKey("CarouselDisplayMode.3d"))
            {
                BaseComponent.EnumMapping.Add("CarouselDisplayMode.3d", CarouselDisplayMode.Threed);
            }
        }
        /// <summary>
        /// Walks a property dictionary and attaches every IUtility value to this component. For
        /// each one it calls Initialize(this) and then recurses into that utility's own Properties.
        /// Sequences are scanned one level deep for IUtility elements. A string is an
        /// IEnumerable&lt;char&gt;, not an IEnumerable&lt;Object&gt;, so strings fall through both
        /// branches.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, Object> properties)
        {
            foreach(string field in properties.Keys)
            {
                if(properties[field] is IUtility)
                {
                    var item = (IUtility) properties[field];
                    item.Initialize(this);
                    // Recursion handles utilities nested inside other utilities to any depth.
                    InitializeStorages(item.Properties);
                }
                else if(properties[field] is IEnumerable<Object>)
                {
                    var items = (IEnumerable<Object>) properties[field];
                    // Only the direct elements are examined, so a sequence nested inside a
                    // sequence is not searched.
                    foreach(object itemObject in items)
                    {
                        if(itemObject is IUtility)
                        {
                            var item = (IUtility)itemObject;
                            item.Initialize(this);
                            InitializeStorages(item.Properties);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// All JS setup happens once, on the first render; later renders do nothing here.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // The object reference lets the element call the JSInvokable methods on this
                // instance by name.
                var dotnetInstance = JSRunner.CreateDotNetObjectRef(this);
                // Set before serialization so the DisplayMode getter and Dispose treat the element
                // as live from here on.
                Rendered = true;
                this.AddEnumMapping();
                // Runs before Serialize so nested utility objects are registered with this
                // component before their values are sent to the element.
                this.InitializeStorages(this.properties);
                var properties = JsonSerializer.Serialize(this.properties);
                // This map is keyed by enum member name (Default, Multiple, Threed), unlike the
                // static EnumMapping, whose string keys use the element strings.
                var enumMapping = @"{""CarouselDisplayMode.Default"":""default"",""CarouselDisplayMode.Multiple"":""multiple"",""CarouselDisplayMode.Threed"":""3d""}";
                // The previous id in oldId is passed along with the current ElementId.
                JSRunner.Initialize(ElementId, oldId, enumMapping, properties, dotnetInstance);
                // Resize forwarding is registered unconditionally, unlike the event-specific
                // handlers below.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnetInstance);
                
                // Each EventCallback is wired only if it has a delegate at the time of the first
                // render; a callback assigned later is not registered here.
                if(this.OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetInstance);
                }
                if(this.OnChanging.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotnetInstance);
                }
                if(this.OnSwipeleft.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "swipeleft", "SwipeleftHandler", dotnetInstance);
                }
                if(this.OnSwiperight.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "swiperight", "SwiperightHandler", dotnetInstance);
                }
            }
        }
        /// <summary>
        /// Invoked from the element by name once it is ready. OnReady runs first, and then the C#
        /// events that already have subscribers get their JS forwarding registered. Subscribers
        /// added after this call are not wired here.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if(OnReady != null)
            {
                OnReady(this);
            }

            // A new object reference is created for this call rather than reusing the one from
            // OnAfterRender.
            var dotnetInstance = JSRunner.CreateDotNetObjectRef(this);
            if(this.Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetInstance);
            }
            if(this.Changing != null)
            {
                JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotnetInstance);
            }
            if(this.SwipedLeft != null)
            {
                JSRunner.AddEventHandler(ElementId, "swipeleft", "SwipeleftHandler", dotnetInstance);
            }
            if(this.SwipeRight != null)
            {
                JSRunner.AddEventHandler(ElementId, "swiperight", "SwiperightHandler", dotnetInstance);
            }
        }

        /// <summary>
        /// JSRunner.BeforeRender is called before the base initialization runs.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            // JSRunner.Remove is called only when Rendered is true, because before the first
            // render JSRunner.Initialize was never called for this id.
            if (disposing && Rendered)
            {
                JSRunner.Remove(ElementId);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A plain Action rather than an EventCallback, so invoking it does not go through Blazor's
        /// event dispatch and does not itself trigger a re-render.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Action<Smart.Blazor.Carousel> OnReady { get; set; }
        /// <summary>
        /// Chosen once per instance when the field initializer runs: notice text when License.Valid
        /// is false, empty otherwise. It is rendered as the element's title attribute.
        /// </summary>
        private string title = !License.Valid ? @"You are using a Trial version of https://www.componentvendor.example/" : "";
        /// <summary>
        /// Rendered inside a CascadingValue of this carousel, so descendant components can receive
        /// the carousel as a cascading parameter.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment ChildContent { get; set; }
        /// <summary>
        /// C# event raised from ChangeHandler, before the OnChange callback, and only when the
        /// event JSON has a "detail" entry.
        /// </summary>
        public event CarouselChangedEventHandler Changed;
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<Event> OnChange { get; set; }
        /// <summary>
        /// Parses the event JSON, then round-trips "detail" through System.Text.Json serialization
        /// into Newtonsoft to get a typed detail. The typed detail is stored under "Detail" beside
        /// the raw "detail". Changed runs synchronously before OnChange is awaited. Example:
        /// {"detail":{"index":2,"previousIndex":1}} gives Index 2 and PreviousIndex 1, boxed by
        /// Newtonsoft as an Int64.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);

            if(eventArgs.ContainsKey("detail"))
            {
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<CarouselChangeEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                // The capitalized key keeps the raw "detail" entry intact while giving OnChange
                // handlers the typed object.
                eventArgs["Detail"] = detail;

                if (Changed != null)
                {
                    var changedArgs = new CarouselChangedEventArgs();
                    changedArgs.Index = detail.Index;
                    changedArgs.PreviousIndex = detail.PreviousIndex;
                    Changed(this, changedArgs);
                }
            }

            // Runs whether or not "detail" was present; without it the callback gets only the raw
            // parsed event.
            if (OnChange.HasDelegate)
            {
                await OnChange.InvokeAsync(eventArgs);
            }
        }
        public event CarouselChangingEventHandler Changing;
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<Event> OnChanging { get; set; }
        /// <summary>
        /// Same sequence as ChangeHandler: the typed detail goes under "Detail", the Changing event
        /// fires synchronously, then OnChanging is awaited.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("ChangingHandler")]
        public async void ChangingHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);

            if(eventArgs.ContainsKey("detail"))
            {
                // The detail is round-tripped from the System.Text.Json value into Newtonsoft,
                // exactly as in ChangeHandler.
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<CarouselChangingEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;

                if (Changing != null)
                {
                    var changingArgs = new CarouselChangingEventArgs();
                    changingArgs.Index = detail.Index;
                    changingArgs.PreviousIndex = detail.PreviousIndex;
                    Changing(this, changingArgs);
                }
            }

            if (OnChanging.HasDelegate)
            {
                await OnChanging.InvokeAsync(eventArgs);
            }
        }
        public event CarouselSwipedLeftEventHandler SwipedLeft;
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<Event> OnSwipeleft { get; set; }
        /// <summary>
        /// The parsed event is used only for OnSwipeleft; the C# SwipedLeft event gets a fresh
        /// empty args object each time.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("SwipeleftHandler")]
        public async void SwipeleftHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (SwipedLeft != null)
            {
                SwipedLeft(this, new CarouselSwipedLeftEventArgs());
            }

            if (OnSwipeleft.HasDelegate)
            {
                await OnSwipeleft.InvokeAsync(eventArgs);
            }
        }
        public event CarouselSwipeRightEventHandler SwipeRight;
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<Event> OnSwiperight { get; set; }
        /// <summary>
        /// Mirrors SwipeleftHandler: a fresh empty args object goes to SwipeRight, then the raw
        /// event is awaited through OnSwiperight.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("SwiperightHandler")]
        public async void SwiperightHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (SwipeRight != null)
            {
                SwipeRight(this, new CarouselSwipeRightEventArgs());
            }

            if (OnSwiperight.HasDelegate)
            {
                await OnSwiperight.InvokeAsync(eventArgs);
            }
        }
        /// <summary>
        /// Next, Pause, Play and Prev each forward a method name to the element identified by
        /// ElementId, with no arguments.
        /// </summary>
        public void Next()
        {
            InvokeMethod(ElementId, "next");
        }
        public void Pause()
        {
            InvokeMethod(ElementId, "pause");
        }
        public void Play()
        {
            InvokeMethod(ElementId, "play");
        }
        public void Prev()
        {
            InvokeMethod(ElementId, "prev");
        }
        /// <summary>
        /// The index is packed into an object array as the single argument, so SlideTo(3) sends
        /// [3]. It is not range-checked here.
        /// </summary>
        public void SlideTo(System.Int32 index)
        {
            InvokeMethod(ElementId, "slideTo", new object[] {index});
        }

        /// <summary>
        /// Sequence numbers 0 to 17 are fixed constants that Blazor's diffing relies on, so they
        /// must stay stable and increasing when the tree is edited.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-carousel");
            // Key and click events on the element are routed to the handlers inherited from
            // BaseComponent.
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            // The id attribute is what ties this DOM element to every JSRunner and InvokeMethod
            // call made with ElementId.
            __builder.AddAttribute(8, "id", ElementId);
            // The element reference is reassigned from the capture callback on each render.
            __builder.AddElementReferenceCapture(9, __value => {this.ElementRef = __value;}
            );
            __builder.AddMarkupContent(10, "\n    ");
            __builder.OpenComponent<Microsoft
            .AspNetCore
            .Components
            .CascadingValue
            <Smart.Blazor.Carousel>>
            (11);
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
        }
    }
    /// <summary>
    /// Delegate types for the four C# events; the handlers pass the carousel itself as sender.
    /// </summary>
    public delegate void CarouselChangedEventHandler(object sender, CarouselChangedEventArgs args);
    public delegate void CarouselChangingEventHandler(object sender, CarouselChangingEventArgs args);
    public delegate void CarouselSwipedLeftEventHandler(object sender, CarouselSwipedLeftEventArgs args);
    public delegate void CarouselSwipeRightEventHandler(object sender, CarouselSwipeRightEventArgs args);
    /// <summary>
    /// Utility object whose assigned values are mirrored into Properties under camelCase keys.
    /// Every public value property and UID carries JsonIgnore, which takes precedence over
    /// JsonPropertyName, so serialization emits only "properties". As a result, default values such
    /// as "." never reach the element unless a setter runs.
    /// </summary>
    public  class ChartLocalization : Smart.Blazor.IChartLocalization, IUtility
    {
        /// <summary>
        /// Lazily created id; it keeps its first generated value unless the setter replaces it.
        /// </summary>
        private string uid;
        private Object _patterns;
        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                if(this.uid == null)
                {
                    // The id is "Smart" followed by the next value from the shared
                    // UniqueIDGenerator, so ids differ between instances.
                    this.uid = "Smart" + UniqueIDGenerator.Instance.Generate;
                }
                return this.uid;
            }
            set
            {
                this.uid = value;
            }
        }
        /// <summary>
        /// Called from the component's InitializeStorages; registers this object in the component's
        /// customCallbacks under its UID.
        /// </summary>
        public void Initialize(BaseComponent component)
        {
            component.customCallbacks.Add(this.UID, this);
        }
        /// <summary>
        /// Carries both the C# property name and the camelCase key, the old and new values, and
        /// whether the value is an enum.
        /// </summary>
        public delegate void PropertyChangedEventHandler(object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
        public event PropertyChangedEventHandler PropertyChanged;
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public Dictionary<string, Object> Properties { get; set;}
        /// <summary>
        /// Creates Properties on first use, records the new value under the camelCase key, then
        /// raises PropertyChanged. No equality check is made, so assigning the same value still
        /// records it and raises the event. Example: DecimalSeparator = "," stores "," under
        /// "decimalSeparator" and reports old "." and new ",".
        /// </summary>
        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            if (this.Properties == null)
            {
                this.Properties = new Dictionary<string, object>();
            }

            this.Properties[instancePropertyName] = newValue;
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }
        /// <summary>
        /// The DefaultValue attribute matches the field initializer at the end of the class; the
        /// getter returns the field directly.
        /// </summary>
        [JsonPropertyName("decimalSeparator")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(".")]
        public System.String DecimalSeparator
        {
            get
            {
                return _decimalSeparator;
            }
            set
            {
                var oldValue = _decimalSeparator;
                _decimalSeparator = value;
                this.NotifyPropertyChanged("DecimalSeparator", "decimalSeparator", oldValue, value, false);
            }
        }
        /// <summary>
        /// Untyped Object, stored and reported without inspection; it starts as null and has no
        /// field initializer.
        /// </summary>
        [JsonPropertyName("patterns")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(null)]
        public Object Patterns
        {
            get
            {
                return _patterns;
            }
            set
            {
                var oldValue = _patterns;
                _patterns = value;
                this.NotifyPropertyChanged("Patterns", "patterns", oldValue, value, false);
            }
        }
        /// <summary>
        /// Reported with isEnum false like the other settable values; the old value comes from the
        /// field before assignment.
        /// </summary>
        [JsonPropertyName("thousandsSeparator")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("")]
        public System.String ThousandsSeparator
        {
            get
            {
                return _thousandsSeparator;
            }
            set
            {
                var oldValue = _thousandsSeparator;
                _thousandsSeparator = value;
                this.NotifyPropertyChanged("ThousandsSeparator", "thousandsSeparator", oldValue, value, false);
            }
        }
        /// <summary>
        /// These initializers supply the values the getters return before any setter runs. They
        /// match the DefaultValue attributes, but they are not in Properties until assigned.
        /// </summary>
        private System.String _decimalSeparator = ".";
        private System.String _thousandsSeparator = "";
    }
}
#pragma warning restore 1591
