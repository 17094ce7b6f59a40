using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
	/// <summary>
	/// The Scheduler's render, setup and teardown, written after Card: the smart-scheduler element
	/// gets its properties on the first render and calls back by handler method name.
	/// </summary>
	public partial class Scheduler
	{
		private string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";

		/// <summary>Specifies who should receive the 'ready' callback. This callback is raised when the component is rendered in the DOM and all properties are applied.</summary>
		[Parameter]
		public Action<Scheduler> OnReady { get; set; }
		/// <summary>Gets or sets the scheduler's content.</summary>
		[Parameter]
		public RenderFragment ChildContent { get; set; }

		/// <summary>
		/// Occurs when the right-click menu closes.
		/// </summary>
		public event SchedulerContextMenuClosedEventHandler ContextMenuClosed;
		/// <summary>
		/// Occurs when the right-click menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnContextMenuClose { get; set; }

		/// <summary>
		/// NotificationOpen event handler, after the menu handlers: date, view and notification
		/// details carry only Target.
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void NotificationOpenHandler(string args)
		{
			Event e = JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				SchedulerNotificationOpenEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerNotificationOpenEventDetail>(JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.NotificationOpened != null)
				{
					SchedulerNotificationOpenedEventArgs eventArgs = new SchedulerNotificationOpenedEventArgs();
					eventArgs.Target = detail.Target;
					this.NotificationOpened(this, eventArgs);
				}
			}

			if (this.OnNotificationOpen.HasDelegate)
			{
				await this.OnNotificationOpen.InvokeAsync(e);
			}
		}

		/// <summary>
		/// Each script event with whether its EventCallback is bound and whether its C# event has
		/// subscribers; the handler is the event's name in Pascal case followed by "Handler".
		/// </summary>
		private (string Name, bool Bound, bool Subscribed)[] SchedulerEvents() => new[]
		{
			("contextMenuClose", OnContextMenuClose.HasDelegate, ContextMenuClosed != null),
			("contextMenuClosing", OnContextMenuClosing.HasDelegate, ContextMenuClosing != null),
			("eventMenuOpening", OnEventMenuOpening.HasDelegate, EventMenuOpening != null),
			("eventMenuOpen", OnEventMenuOpen.HasDelegate, EventMenuOpened != null),
			("eventMenuClose", OnEventMenuClose.HasDelegate, EventMenuClosed != null),
			("eventMenuClosing", OnEventMenuClosing.HasDelegate, EventMenuClosing != null),
			("dateMenuOpen", OnDateMenuOpen.HasDelegate, DateMenuOpened != null),
			("dateMenuClose", OnDateMenuClose.HasDelegate, DateMenuClosed != null),
			("viewMenuOpen", OnViewMenuOpen.HasDelegate, ViewMenuOpened != null),
			("viewMenuClose", OnViewMenuClose.HasDelegate, ViewMenuClosed != null),
			("notificationOpen", OnNotificationOpen.HasDelegate, NotificationOpened != null),
		};

		private void AddEventHandlers(bool subscribed)
		{
			var blazorElementRef = this.JSRunner.CreateDotNetObjectRef(this);
			foreach (var schedulerEvent in SchedulerEvents())
			{
				if (subscribed ? schedulerEvent.Subscribed : schedulerEvent.Bound)
				{
					this.JSRunner.AddEventHandler(this.ElementId, schedulerEvent.Name, char.ToUpper(schedulerEvent.Name[0]) + schedulerEvent.Name.Substring(1) + "Handler", blazorElementRef);
				}
			}
		}

		/// <summary>
		/// The element must exist in the DOM before it is configured; listeners are attached for
		/// the EventCallbacks bound at this point.
		/// </summary>
		protected override void OnAfterRender(bool firstRender)
		{
			if (firstRender)
			{
				var blazorElementRef = this.JSRunner.CreateDotNetObjectRef(this);
				this.Rendered = true;
				this.JSRunner.Initialize(this.ElementId, this.oldId, "", JsonSerializer.Serialize(this.properties), blazorElementRef);
				this.JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", blazorElementRef);
				this.AddEventHandlers(false);
			}
		}
		/// <summary>
		/// Called from script once the element has applied its properties; the C# events are wired
		/// after OnReady, so handlers added inside OnReady are still seen.
		/// </summary>
		[JSInvokable("OnComponentReady")]
		public void OnComponentReady()
		{
			OnReady?.Invoke(this);
			this.AddEventHandlers(true);
		}
		protected override void OnInitialized()
		{
			this.JSRunner.BeforeRender();
			base.OnInitialized();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.Rendered)
			{
				this.JSRunner.Remove(this.ElementId);
			}

			base.Dispose(disposing);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "smart-scheduler");
			builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
			builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
			builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
			builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
			builder.AddAttribute(5, "blazor-state-mode", StateMode);
			builder.AddAttribute(6, "smart-blazor", true);
			builder.AddAttribute(7, "title", title);
			builder.AddAttribute(8, "id", ElementId);
			builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
			// The scheduler cascades itself, so child components can find their parent scheduler.
			builder.OpenComponent<CascadingValue<Scheduler>>(10);
			builder.AddAttribute(11, "Value", this);
			builder.AddAttribute(12, "ChildContent", ChildContent);
			builder.CloseComponent();
			builder.CloseElement();
		}
	}
}
