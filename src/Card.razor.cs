using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// Blazor card component that mirrors its parameters into a property dictionary and pushes them
    /// to the script-driven smart-card element, which calls back into this instance for readiness
    /// and swipe gestures.
    /// </summary>
    public class Card : BaseComponent, ICardProperties
    {
        /// <summary>
        /// The title attribute is fixed when the instance is created, so a license state that
        /// changes later does not update an existing card.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";

		/// <summary>Specifies who should receive the 'ready' callback. This callback is raised when the component is rendered in the DOM and all properties are applied. This callback is often useful for accessing the component's API outside the component declaration.</summary>
		[Parameter]
		public Action<Card> OnReady { get; set; }
		/// <param name="properties" type="Object">JavaScript Object literal holder for properties.</param>
		[JsonPropertyName("properties")]
		public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
		/// <summary>Gets or sets the card's content.</summary>
		[Parameter]
		public RenderFragment ChildContent { get; set; }
		/// <summary>Sets the content handling callback. This callback is used to get custom content from the record at a specified index.
		/// @param {Number} recordIndex
		/// @return {Object} Object that will be returned form a 'contentHandler' request.
		/// You can use the following JavaScript framework Templates directly in the return value of this callback:
		/// 1. React - JSX Template - returns a JSX object for rendering in React.
		/// 2. Angular - Template Outlet - returns an object containing what template view component is used.  The following properties can be returned 'templateRef', 'context' and 'viewContainerRef'. See: https://angular.io/api/core/EmbeddedViewRef
		/// 3. Vue - JSX Template - returns a JSX object for rendering in Vue.
		/// 4. Polymer - Template - returns template view model of type 'Polymer.Element'.</summary>
		[Parameter]
		[JsonPropertyName("contentHandler")]
		public object ContentHandler { get => GetPropertyValue<object>("contentHandler"); set => SetPropertyValue("contentHandler", value); }
		/// <summary>Sets or gets the card view's data source. The items specified by the data source, are automatically available as Card Items.</summary>
		[Parameter]
		[JsonPropertyName("dataSource")]
		public object DataSource
		{
			get => GetPropertyValue<object>("dataSource");
			set
			{
				SetPropertyValue("dataSource", value);

				// Only ObservableCollection<object> gets live updates; other collection types,
				// including an ObservableCollection of a concrete item type, are sent once and
				// later changes to them are not pushed.
				WatchDataSource(value as ObservableCollection<object>);
			}
		}
		/// <summary>Disables the card view.</summary>
		[Parameter]
		public override bool Disabled { get => GetPropertyValue<bool>("disabled"); set => SetPropertyValue("disabled", value); }
		/// <summary>Sets the card view's item template.</summary>
		[Parameter]
		[JsonPropertyName("itemTemplate")]
		public object ItemTemplate { get => GetPropertyValue<object>("itemTemplate"); set => SetPropertyValue("itemTemplate", value); }
		/// <summary>Sets the card view right-to-left. This mode is automatically enabled when the page is using the dir="rtl" attribute for the same element, or a parent element.</summary>
		[Parameter]
		[JsonPropertyName("rightToLeft")]
		public bool RightToLeft { get => GetPropertyValue<bool>("rightToLeft"); set => SetPropertyValue("rightToLeft", value); }
		/// <summary>Sets or gets the card view's theme, which determines the style of the component.</summary>
		[Parameter]
		[JsonPropertyName("theme")]
		public string Theme { get => GetPropertyValue<string>("theme"); set => SetPropertyValue("theme", value); }
		/// <summary>Sets the card's element focusable/unfocusable.</summary>
		[Parameter]
		[JsonPropertyName("unfocusable")]
		public bool Unfocusable { get => GetPropertyValue<bool>("unfocusable"); set => SetPropertyValue("unfocusable", value); }
		protected void AddEnumMapping()
		{
		}
        /// <summary>
        /// Walks the property tree recursively so that every nested IUtility object, whether held
        /// directly or inside a list, is registered for script callbacks before the properties are
        /// serialized.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
		{
			foreach (string propName in properties.Keys)
			{
				if (properties[propName] is Smart.Blazor.IUtility)
				{
					((Smart.Blazor.IUtility)properties[propName]).Initialize(this);
					// Recursion reads the child's Properties dictionary, which stays null until a
					// property on that child is first set.
					InitializeStorages(((Smart.Blazor.IUtility)properties[propName]).Properties);
				}
				else if (properties[propName] is IEnumerable<object>) {
					foreach (object item in (properties[propName] as IEnumerable<object>)) {
						if (item is Smart.Blazor.IUtility) {
							((Smart.Blazor.IUtility)item).Initialize(this);
							InitializeStorages(((Smart.Blazor.IUtility)item).Properties);
						}
					}
				}
			}
		}


		/// <summary>
		/// Initialization must wait for the first render, because the script element with this id
		/// has to exist in the DOM before it is configured.
		/// </summary>
		protected override void OnAfterRender(bool firstRender)
		{
            if (firstRender)
            {
                var blazorElementRef = this.JSRunner.CreateDotNetObjectRef(this);
                this.Rendered = true;
                this.AddEnumMapping();
				// Storages are registered before serialization, so callback ids such as a column's
				// UID are already known when the script side first calls back.
				this.InitializeStorages(this.properties);
                var getProperties = JsonSerializer.Serialize(this.properties);
                // Swipe listeners are attached only when a callback parameter is bound; a callback
                // bound after the first render gets no listener.
                this.JSRunner.Initialize(this.ElementId, this.oldId, "", getProperties, blazorElementRef);
				this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", blazorElementRef);

                if (this.OnSwipebottom.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "swipebottom", "SwipebottomHandler", blazorElementRef);
                }
                if (this.OnSwipeleft.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "swipeleft", "SwipeleftHandler", blazorElementRef);
                }
                if (this.OnSwiperight.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "swiperight", "SwiperightHandler", blazorElementRef);
                }
                if (this.OnSwipetop.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(this.ElementId, "swipetop", "SwipetopHandler", blazorElementRef);
                }
            }
        }
        /// <summary>
        /// Called from script once the element has applied its properties; the C# swipe events are
        /// wired here, after the OnReady callback, so handlers added inside OnReady are still seen.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);
            var blazorElementRef = this.JSRunner.CreateDotNetObjectRef(this);
            if (this.Swipebottomed != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "swipebottom", "SwipebottomHandler", blazorElementRef);
            }
            if (this.SwipedLeft != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "swipeleft", "SwipeleftHandler", blazorElementRef);
            }
            if (this.SwipeRight != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "swiperight", "SwiperightHandler", blazorElementRef);
            }
            if (this.Swipetoped != null)
            {
                this.JSRunner.AddEventHandler(this.ElementId, "swipetop", "SwipetopHandler", blazorElementRef);
            }
        }
        protected override void OnInitialized()
        {
            // BeforeRender is called before the base initialization runs.
            this.JSRunner.BeforeRender();
            base.OnInitialized();
        }
        protected override void Dispose(bool disposing)
        {
            // Script cleanup runs only if the element was ever initialized, because an unrendered
            // card has nothing on the script side to remove.
            if (disposing && this.Rendered)
            {
                this.JSRunner.Remove(this.ElementId);
            }

            base.Dispose(disposing);
        }
        public event CardSwipebottomedEventHandler Swipebottomed;
        [Parameter]
        public EventCallback<Event> OnSwipebottom { get; set; }
        [JSInvokable("SwipebottomHandler")]
        public async void SwipebottomHandler(string args)
        {
            Event arg = JsonSerializer.Deserialize<Event>(args);
            if (this.Swipebottomed != null)
            {
                // The C# event receives empty args, and only the EventCallback receives the
                // deserialized Event.
                this.Swipebottomed(this, new CardSwipebottomedEventArgs());
            }

            if (this.OnSwipebottom.HasDelegate)
            {
                await this.OnSwipebottom.InvokeAsync(arg);
            }
        }
        
        public event CardSwipedLeftEventHandler SwipedLeft;
        [Parameter]
        public EventCallback<Event> OnSwipeleft { get; set; }
        [JSInvokable("SwipeleftHandler")]
        public async void SwipeleftHandler(string args)
        {
            Event arg = JsonSerializer.Deserialize<Event>(args);
            if (this.SwipedLeft != null)
            {
                this.SwipedLeft(this, new CardSwipedLeftEventArgs());
            }

            if (this.OnSwipeleft.HasDelegate)
            {
                await this.OnSwipeleft.InvokeAsync(arg);
            }
        }
        
        public event CardSwipeRightEventHandler SwipeRight;
        [Parameter]
        public EventCallback<Event> OnSwiperight { get; set; }
        [JSInvokable("SwiperightHandler")]
        public async void SwiperightHandler(string args)
        {
            Event arg = JsonSerializer.Deserialize<Event>(args);
            if (this.SwipeRight != null)
            {
                this.SwipeRight(this, new CardSwipeRightEventArgs());
            }

            if (this.OnSwiperight.HasDelegate)
            {
                await this.OnSwiperight.InvokeAsync(arg);
            }
        }
        
        public event CardSwipetopedEventHandler Swipetoped;
        [Parameter]
        public EventCallback<Event> OnSwipetop { get; set; }
        [JSInvokable("SwipetopHandler")]
        public async void SwipetopHandler(string args)
        {
            Event arg = JsonSerializer.Deserialize<Event>(args);
            if (this.Swipetoped != null)
            {
                this.Swipetoped(this, new CardSwipetopedEventArgs());
            }

            if (this.OnSwipetop.HasDelegate)
            {
                await this.OnSwipetop.InvokeAsync(arg);
            }
        }

        /// <summary>
        /// Sequence numbers must stay constant between renders for Blazor diffing; add new ones
        /// without renumbering.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "smart-card");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            builder.AddAttribute(7, "title", title);
            builder.AddAttribute(8, "id", ElementId);
            builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
            builder.AddMarkupContent(10, "\n    ");
            // The card cascades itself, so child components can find their parent card.
            builder.OpenComponent<CascadingValue<Card>>(11);
            builder.AddAttribute(12, "Value", this);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddMarkupContent(14, "\n        ");
                childBuilder.AddContent(15, ChildContent);
                childBuilder.AddMarkupContent(16, "\n    ");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\n");
            builder.CloseElement();
        }
    }
}
