using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace Smart.Blazor
{
	/// <summary>
	/// Newtonsoft ignores the JsonPropertyName attribute, so the "item" key lands in Item through
	/// Newtonsoft's case-insensitive name matching; renaming the property breaks that mapping.
	/// </summary>
	public class BreadcrumbCloseEventDetail
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
	}

	public class BreadcrumbClosedEventArgs:EventArgs
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
	}
	public delegate void BreadcrumbClosedEventHandler(object sender, BreadcrumbClosedEventArgs e);

	public class BreadcrumbClosingEventDetail
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
	}

	public class BreadcrumbClosingEventArgs:EventArgs
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
	}
	public delegate void BreadcrumbClosingEventHandler(object sender, BreadcrumbClosingEventArgs e);

    /// <summary>
    /// Carries no data; the client payload is passed only to OnDragEnd.
    /// </summary>
    public class BreadcrumbDragEndedEventArgs:EventArgs
	{
	}
	public delegate void BreadcrumbDragEndedEventHandler(object sender, BreadcrumbDragEndedEventArgs e);

	public class BreadcrumbDraggingEventDetail
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
		[JsonPropertyName("originalEvent")]
		public dynamic OriginalEvent { get; set; }
		[JsonPropertyName("target")]
		public dynamic Target { get; set; }
	}

	public class BreadcrumbDraggingEventArgs:EventArgs
	{
		[JsonPropertyName("item")]
		public dynamic Item { get; set; }
		[JsonPropertyName("originalEvent")]
		public dynamic OriginalEvent { get; set; }
		[JsonPropertyName("target")]
		public dynamic Target { get; set; }
	}
	public delegate void BreadcrumbDraggingEventHandler(object sender, BreadcrumbDraggingEventArgs e);

    /// <summary>
    /// Carries no data; the client payload is passed only to OnAddNewItem.
    /// </summary>
    public class BreadcrumbAddNewItemedEventArgs:EventArgs
	{
	}
	public delegate void BreadcrumbAddNewItemedEventHandler(object sender, BreadcrumbAddNewItemedEventArgs e);

	public class Breadcrumb : BaseComponent, IBreadcrumbProperties
	{
		/// <summary>
		/// Hides the base Properties with a member serialized as "properties".
		/// </summary>
		[JsonPropertyName("properties")]
		public new Dictionary<string, object> Properties { get; set; }

		/// <summary>
		///Sets/gets the value whether to display the 'Add New Item' Button at the end of the breadcrumb item list
		/// <default value="false"></default
		/// <remarks>
		/// Use this property to get and set the value indicating whether to display the 'Add New Item' Button at the end of the breadcrumb item list. Set this property to false to display the Add New Item Button in regular mode. Set this property to true to display the Add New Item Button at the end of the breadcrumb item list.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("addNewItem")]
		public bool AddNewItem {
			// Values live in the shared property store under the client name, which must match the
			// JsonPropertyName above.
			get => GetPropertyValue<bool>("addNewItem");
			set => SetPropertyValue("addNewItem", value);
		}

		/// <summary>
		///Sets/gets the value whether to allow dragging breadcrumb items
		/// <default value="false"></default
		/// <remarks>
		/// Use this property to get and set the value indicating whether to allow dragging breadcrumb items. Set this property to false to disable dragging items. Set this property to true to allow dragging items.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("allowDrag")]
		public bool AllowDrag {
			get => GetPropertyValue<bool>("allowDrag");
			set => SetPropertyValue("allowDrag", value);
		}

		/// <summary>
		///Sets/gets the value whether breadcrumb items can be drop on
		/// <default value="false"></default
		/// <remarks>
		/// Use this property to get and set the value indicating whether to allow dropping on breadcrumb items. Set this property to false to disable dropping on items. Set this property to true to allow dropping on items.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("allowDrop")]
		public bool AllowDrop {
			get => GetPropertyValue<bool>("allowDrop");
			set => SetPropertyValue("allowDrop", value);
		}

		/// <summary>
		///Sets/gets the value whether to display close buttons
		/// <default value="true"></default
		/// <remarks>
		/// Use this property to get and set the value indicating whether to display close buttons. Set this property to false to disable the user interface for closing breadcrumb items. Set this property to true to display the user interface for closing breadcrumb items.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("closeButtons")]
		public bool CloseButtons {
			get => GetPropertyValue<bool>("closeButtons");
			set => SetPropertyValue("closeButtons", value);
		}

		/// <summary>
		///Specifies the items contained in the Breadcrumb's regular mode. Each item corresponds to a breadcrumb item in regular mode.
		/// <remarks>
		/// Use this property to get and set the items displayed in regular mode. Each object is available as a breadcrumb item. Item details are specified in the object's properties. Object properties that correspond to Breadcrumb settings (label, template, and link) let you customize item.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("dataSource")]
		public IEnumerable<dynamic> DataSource
		{
			get => GetPropertyValue<IEnumerable<dynamic>>("dataSource");
			set {
				SetPropertyValue("dataSource", value);
				// A change handler is attached only when the value is exactly an
				// ObservableCollection of objects; any other collection type is sent
				// once and not tracked.
				// Each collection change resends the whole current DataSource to the
				// client, not just the changed entries.
				WatchDataSource(value as ObservableCollection<dynamic>);
			}
		}

		/// <summary>
		///Sets/gets the value whether the breadcrumb is disabled
		/// <default value="false"></default
		/// <remarks>
		/// Use this property to get and set whether the Breadcrumb should be disabled in it's entirety. When the Breadcrumb is disabled, you cannot use any of it's parts.
		/// </remarks>
		///</summary>
		[Parameter]
		public override bool Disabled {
			get => GetPropertyValue<bool>("disabled");
			set => SetPropertyValue("disabled", value);
		}

		/// <summary>
		///Specifies the template used to customize breadcrumb items. The itemTemplate can either point to a script tag or HTMLTemplate element or be a function which accepts the current breadcrumb item object. The component will pass the item object when it renders the HTML for the breadcrumb item and will interpolate the values from the object into the template. You can use any property on the item object inside the HTML template. When using dynamic HTML templates, you must point to a function which returns a string containing the HTML template.
		/// </summary>
		///<remarks>
		/// <para>The itemTemplate is defined once and used for every item in the breadcrumb when the items are rendered. It creates the HTML representation of each breadcrumb item. The itemTemplate is an HTML template with placeholders for objectproperties. When the breadcrumb creates each breadcrumb item, it replaces the placeholders with information from the breadcrumb item's properties, such asitemValue and itemLabel. In this way, the itemTemplate is also a data-binding template.</para>
		/// <para>itemTemplate can be a function, which returns an HTML template and is a great way to implement dynamic templates. The item data object is passed as a parameter to this function each time it is called.</para>
		/// </remarks>
		[Parameter]
		[JsonPropertyName("itemTemplate")]
		public object ItemTemplate {
			get => GetPropertyValue<object>("itemTemplate");
			set => SetPropertyValue("itemTemplate", value);
		}

		/// <summary>
		///Determines the starting width of the Breadcrumb's minimized mode.
		/// <default value="50"></default
		/// <remarks>
		/// The width of the breadcrumb in minimized mode. This property sets the initial width of the breadcrumb when minimized.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("minimizeWidth")]
		public int MinimizeWidth {
			get => GetPropertyValue<int>("minimizeWidth");
			set => SetPropertyValue("minimizeWidth", value);
		}

		/// <summary>
		///Specifies whether the breadcrumb can be focused using the TAB Key.
		/// <default value="false"></default
		/// <remarks>
		/// When the unfocusable property is set to true, the breadcrumb can be focused using the TAB key in the document.
		/// </remarks>
		///</summary>
		[Parameter]
		[JsonPropertyName("unfocusable")]
		public bool Unfocusable {
			get => GetPropertyValue<bool>("unfocusable");
			set => SetPropertyValue("unfocusable", value);
		}

        /// <summary>
        /// Has no body here; OnAfterRender still calls it before the properties are serialized.
        /// </summary>
        protected void AddEnumMapping()
		{
		}
		/// <summary>
		/// Recursively initializes nested IUtility components.
		/// </summary>
		/// <param name="properties">
		/// Dictionary of properties to recursively collect all nested IUtility components.
		/// </param>
		protected void InitializeStorages(Dictionary<string, object> properties)
		{
			// Walks the dictionary depth first: a direct IUtility, or an IUtility item one level
			// inside an enumerable, is initialized and then its own Properties are walked. The
			// property graph must not loop back on itself, or the recursion never ends.
			foreach (var item in properties.Keys)
			{
				// A null value fails both type tests and is skipped.
				if (properties[item] is IUtility)
				{
					var utility = properties[item] as IUtility;
					utility.Initialize(this);
					this.InitializeStorages(utility.Properties);
				}
				else if (properties[item] is IEnumerable<object>)
				{
					// Only direct items are checked; an enumerable nested inside this enumerable
					// is not descended.
					foreach (var childItem in properties[item] as IEnumerable<object>)
					{
						if (childItem is IUtility)
						{
							var utility = childItem as IUtility;
							utility.Initialize(this);
							this.InitializeStorages(utility.Properties);
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles OnAfterRender event. 
		/// Sets the component 'Rendered' flag to true.
		/// Initializes the component with a call to the 'smartComponents' JavaScript client-side object. Called once.
		/// </summary>
		/// <param name="firstRender">
		/// Indicates that the component is rendered for the first time.
		/// </param>
		protected override void OnAfterRender(bool firstRender)
		{
			// executed once.
			if (firstRender)
			{
				// One reference is created and shared by the Initialize call and every handler
				// registration below.
				var dotNetObjectRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
				// Dispose checks this flag, so the client element is removed only after
				// initialization has been attempted.
				this.Rendered = true;

				this.AddEnumMapping();

				// Runs before serialization so that every nested utility is bound to this
				// component before its settings are sent to the client.
				this.InitializeStorages(properties);

				// Properties are keyed by their client names, so this JSON is the initial
				// client-side state.
				var serializedProperties = System.Text.Json.JsonSerializer.Serialize(this.properties);

				this.JSRunner.Initialize(this.ElementId, this.oldId, "", serializedProperties, dotNetObjectRef);
				// Resize is wired on every first render, whatever handlers are set.
				this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", dotNetObjectRef);

				// Client events are wired here only for EventCallback parameters that have a
				// delegate at first render; a callback assigned later is not registered by this
				// method.
				if (OnClose.HasDelegate)
				{
					this.JSRunner.AddEventHandler(this.ElementId, "close", "CloseHandler", dotNetObjectRef);
				}

				if (OnClosing.HasDelegate)
				{
					this.JSRunner.AddEventHandler(this.ElementId, "closing", "ClosingHandler", dotNetObjectRef);
				}

				if (OnDragEnd.HasDelegate)
				{
					this.JSRunner.AddEventHandler(this.ElementId, "dragEnd", "DragEndHandler", dotNetObjectRef);
				}

				if (OnDragging.HasDelegate)
				{
					this.JSRunner.AddEventHandler(this.ElementId, "dragging", "DraggingHandler", dotNetObjectRef);
				}

				if (OnAddNewItem.HasDelegate)
				{
					this.JSRunner.AddEventHandler(this.ElementId, "addNewItem", "AddNewItemHandler", dotNetObjectRef);
				}

			}
		}
		/// <summary>
		/// Handles OnComponentReady event. 
		/// Invokes the OnReady event if the OnReady delegate has implementation.
		/// </summary>
		[JSInvokableAttribute("OnComponentReady")]
		public void OnComponentReady()
		{
			// executed once element is rendered (in DOM).
			OnReady?.Invoke(this);
			// This path wires client events for C# event subscribers present when the client
			// reports ready; subscribers added afterwards are not registered here.
			var dotNetObjectRef = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
			if (this.Closed != null)
			{
				this.JSRunner.AddEventHandler(this.ElementId, "close", "CloseHandler", dotNetObjectRef);
			}

			if (this.Closing != null)
			{
				this.JSRunner.AddEventHandler(this.ElementId, "closing", "ClosingHandler", dotNetObjectRef);
			}

			if (this.DragEnded != null)
			{
				this.JSRunner.AddEventHandler(this.ElementId, "dragEnd", "DragEndHandler", dotNetObjectRef);
			}

			if (this.Dragging != null)
			{
				this.JSRunner.AddEventHandler(this.ElementId, "dragging", "DraggingHandler", dotNetObjectRef);
			}

			if (this.AddNewItemed != null)
			{
				this.JSRunner.AddEventHandler(this.ElementId, "addNewItem", "AddNewItemHandler", dotNetObjectRef);
			}

		}
		/// <summary>
		/// Calls BeforeRender on the JavaScript runner and initializes the component.
		/// </summary>
		protected override void OnInitialized()
		{
            // The runner is prepared before base initialization, ahead of any render.
            this.JSRunner.BeforeRender();
			base.OnInitialized();
		}

		/// <summary>
		/// Called by Dispose() - Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Without a first render the client element was never initialized, so there is nothing
			// to remove.
			if(disposing && this.Rendered){
				this.JSRunner.Remove(this.ElementId);
			}
			base.Dispose(disposing);
		}
		#region "Framework Component Events"

		// --- Events ---

		[Parameter]
		public Action<Breadcrumb> OnReady { get; set; }

		[Parameter]
		public RenderFragment ChildContent { get; set; }

		public event BreadcrumbClosedEventHandler Closed;

		/// <summary>
		/// !! non-typed event - The close event is raised when the user closes a breadcrumb item.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnClose { get; set; }
		
		[JSInvokable("CloseHandler")]
        public async void CloseHandler(string args)
        {
			var arg = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if(arg.ContainsKey("detail"))
            {
                // The detail goes through System.Text.Json and is then read back by Newtonsoft, so
                // Item, OriginalEvent and Target arrive as Newtonsoft JSON tokens rather than
                // System.Text.Json elements; handlers that cast them must expect those types.
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<BreadcrumbCloseEventDetail>(System.Text.Json.JsonSerializer.Serialize(arg["detail"]));
                // The typed detail is added under "Detail" next to the raw "detail" key, so
                // OnClose receivers get both; the two keys differ only in case and must stay
                // distinct.
                arg["Detail"] = detail;

    			// The C# event fires before the EventCallback and only when the payload has a
    			// detail; without one, only OnClose runs.
    			if(this.Closed != null)
				{
					BreadcrumbClosedEventArgs e = new BreadcrumbClosedEventArgs();					e.Item = detail.Item;
					this.Closed(this, e);
				}
            }

			if (!this.OnClose.HasDelegate)
			{
				return;
			}
			// Because the handler is async void, the JavaScript caller does not wait for this
			// callback to finish.
			await this.OnClose.InvokeAsync(arg);
			return;
		}

		public event BreadcrumbClosingEventHandler Closing;

		/// <summary>
		/// !! non-typed event - The closing event is raised when the user begins to close a breadcrumb item.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnClosing { get; set; }
		
		[JSInvokable("ClosingHandler")]
        public async void ClosingHandler(string args)
        {
			var arg = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if(arg.ContainsKey("detail"))
            {
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<BreadcrumbClosingEventDetail>(System.Text.Json.JsonSerializer.Serialize(arg["detail"]));
                arg["Detail"] = detail;

    			if(this.Closing != null)
				{
					BreadcrumbClosingEventArgs e = new BreadcrumbClosingEventArgs();					e.Item = detail.Item;
					this.Closing(this, e);
				}
            }

			if (!this.OnClosing.HasDelegate)
			{
				return;
			}
			await this.OnClosing.InvokeAsync(arg);
			return;
		}

		public event BreadcrumbDragEndedEventHandler DragEnded;

		/// <summary>
		/// !! non-typed event - The dragEnd is raised when the user ends the drag operation.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnDragEnd { get; set; }
		
		[JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args)
        {
			var arg = System.Text.Json.JsonSerializer.Deserialize<Event>(args);		
    		// Raised on every drag end without looking at the payload; the args type carries no
    		// data.
    		if(this.DragEnded != null)
			{
				BreadcrumbDragEndedEventArgs e = new BreadcrumbDragEndedEventArgs();
				this.DragEnded(this, e);
			}

			if (!this.OnDragEnd.HasDelegate)
			{
				return;
			}
			await this.OnDragEnd.InvokeAsync(arg);
			return;
		}

		public event BreadcrumbDraggingEventHandler Dragging;

		/// <summary>
		/// !! non-typed event - The dragging event is raised when the user starts dragging a breadcrumb item.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnDragging { get; set; }
		
		[JSInvokable("DraggingHandler")]
        public async void DraggingHandler(string args)
        {
			var arg = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            if(arg.ContainsKey("detail"))
            {
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<BreadcrumbDraggingEventDetail>(System.Text.Json.JsonSerializer.Serialize(arg["detail"]));
                arg["Detail"] = detail;

    			if(this.Dragging != null)
				{
					BreadcrumbDraggingEventArgs e = new BreadcrumbDraggingEventArgs();					e.Item = detail.Item;					e.OriginalEvent = detail.OriginalEvent;					e.Target = detail.Target;
					this.Dragging(this, e);
				}
            }

			if (!this.OnDragging.HasDelegate)
			{
				return;
			}
			await this.OnDragging.InvokeAsync(arg);
			return;
		}

		public event BreadcrumbAddNewItemedEventHandler AddNewItemed;

		/// <summary>
		/// !! non-typed event - The addNewItem event is raised when the user clicks on Add New Item Button.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnAddNewItem { get; set; }
		
		[JSInvokable("AddNewItemHandler")]
        public async void AddNewItemHandler(string args)
        {
			var arg = System.Text.Json.JsonSerializer.Deserialize<Event>(args);		
    		// Raised on every Add New Item click; the args type carries no data.
    		if(this.AddNewItemed != null)
			{
				BreadcrumbAddNewItemedEventArgs e = new BreadcrumbAddNewItemedEventArgs();
				this.AddNewItemed(this, e);
			}

			if (!this.OnAddNewItem.HasDelegate)
			{
				return;
			}
			await this.OnAddNewItem.InvokeAsync(arg);
			return;
		}
		#endregion

    	#region "Framework Component Methods"

		// --- Methods ---

    /// <summary>
    /// Adds a new item into the breadcrumb item list. The item could be a static HTML string or an object 
    /// <param name="itemDetails">Contains a set of properties for the item, which include a label, value and template. For object elements the values of the properties are placed in the respective parts of the breadcrumb item. For string elements, the value is used for the label of the item. </param>
    /// </summary>
    public void AddItem(object itemDetails)
	{
		// The argument is wrapped in a one-element array, so an array passed as itemDetails still
		// reaches the client as a single argument.
		InvokeMethod(this.ElementId, "addItem", new object[] { itemDetails });
	}
        /// <summary>
    /// Maximizes the Breadcrumb.
    /// </summary>
    public void Maximize()
	{
		InvokeMethod(this.ElementId, "maximize");
	}
        /// <summary>
    /// Minimizes the Breadcrumb.
    /// </summary>
    public void Minimize()
	{
		InvokeMethod(this.ElementId, "minimize");
	}
        /// <summary>
    /// Removes an item from the breadcrumb item list. The item could be a static HTML string or an object 
    /// <param name="item">A breadcrumb item object or HTMLElement to be removed. If the element is a string, the item with the specified value attribute will be removed. </param>
    /// </summary>
    public void RemoveItem(object item)
	{
		// Passed as a single argument, the same way as in AddItem.
		InvokeMethod(this.ElementId, "removeItem", new object[] { item });
	}
		#endregion

    	#region "Framework Component Rendering"
		/// <summary>
		/// Evaluated once when the instance is created; a licence that becomes valid later does not
		/// clear the notice on this instance. With a valid licence the title is empty.
		/// </summary>
		string title = Smart.Blazor.License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";
		// Render the component
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Sequence numbers are fixed literals so Blazor's diff can match frames between
			// renders; keep them constant and increasing.
			__builder.OpenElement(0, "smart-breadcrumb");
			__builder.AddAttribute<KeyboardEventArgs>(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>((object)this, OnKeyDownHandler));
			__builder.AddAttribute<KeyboardEventArgs>(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>((object)this, OnKeyUpHandler));
			__builder.AddAttribute<KeyboardEventArgs>(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>((object)this, OnKeyPressHandler));
			__builder.AddAttribute<MouseEventArgs>(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>((object)this, OnClickHandler));
			__builder.AddAttribute(5, "blazor-state-mode", StateMode);
			__builder.AddAttribute(6, "smart-blazor", true);
			__builder.AddAttribute(7, "title", title);
			__builder.AddAttribute(8, "id", ElementId);
			// Stores the rendered element for later interop calls.
			__builder.AddElementReferenceCapture(9, (__value) => { ElementRef = __value; });
			__builder.AddMarkupContent(10, "\n    ");
			// Cascades this component to the child content so nested components can find their
			// parent Breadcrumb.
			__Blazor.Smart.Blazor.Breadcrumb.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, (__builder2) => {
				__builder2.AddMarkupContent(14, "\n        ");
				__builder2.AddContent(15, ChildContent);
				__builder2.AddMarkupContent(16, "\n    ");
			}
			);
			__builder.AddMarkupContent(17, "\n");
			__builder.CloseElement();
		}
		#endregion
	}
}
