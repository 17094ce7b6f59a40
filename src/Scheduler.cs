using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
	/// <summary>
	/// <para>Represents the Smart.Blazor Scheduler component.</para>
	/// <para>The component displays events and supports different view modes. The main view modes are 'day', 'week', 'month', 'year'.</para>
	/// <para>The right click opens a popup menu that can be used to: </para>
	/// <para>  1. Change the starting date of the scheduler. </para>
	/// <para>  2. Change the view type. All views in the "Views" array appear under "View". </para>
	/// <para>  3. Create a new event. </para>
	/// <para>  4. Navigate to the "Timeline" view (if such is allowed by the settings). In the timeline view, the events are grouped by resources. </para>
	/// <para>To select a date, double click its cell. Selected date's cell is highlighted in "selectedDate" CSS class. To select a time range, simply drag across the component.</para>
	/// <example>
    /// &lt;Scheduler Id="scheduler1" @ref="this.TestScheduler" Width="@_info.Width" Height="@_info.Height" OnDateChange="@OnDateChange" OnChange="@SchedulerChangeHandler" &gt;  
    ///     &lt;ListSettings ShowMode="@_settingsListShowMode"  TitleTemplateId="TitleTemplate1" TitleTemplateSelector="@ListTitleTemplateSelector" Location="_settingsListTitleLocation" CellHeight="20" /&gt;    
    /// &lt;/Scheduler&gt;
	/// </example>
	/// </summary>
	public partial class Scheduler : BaseComponent, ISchedulerProperties
	{
		/// <summary>
		/// ContextMenuClose event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void ContextMenuCloseHandler(string args)
		{
			// This is invoked from the browser with the event serialized as a JSON string and
			// parsed into an Event dictionary.
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The detail arrives as a System.Text.Json value inside the event dictionary.
				// Serializing it back to JSON text lets Newtonsoft.Json bind that text to the
				// typed detail class.
				SchedulerContextMenuCloseEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerContextMenuCloseEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				// The typed detail is stored under "Detail" next to the raw "detail" entry, so the
				// callback can read either form.
				e["Detail"] = detail;

				// The .NET event is raised before the callback runs, and only when the payload has
				// a "detail" entry. Without it, only OnContextMenuClose fires.
				if (this.ContextMenuClosed != null)
				{
					// Only the four fields carried by the detail are copied into the event
					// arguments.
					SchedulerContextMenuClosedEventArgs eventArgs = new SchedulerContextMenuClosedEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.CellObj = detail.CellObj;
					eventArgs.EventObj = detail.EventObj;
					this.ContextMenuClosed(this, eventArgs);
				}
			}

			// The callback gets the whole event dictionary whether or not it held a "detail"
			// entry.
			if (this.OnContextMenuClose.HasDelegate)
			{
				await this.OnContextMenuClose.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the right-click menu closes.
		/// </summary>
		public event SchedulerContextMenuClosingEventHandler ContextMenuClosing;
		/// <summary>
		/// Occurs when the right-click menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnContextMenuClosing { get; set; }

		/// <summary>
		/// ContextMenuClosing event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void ContextMenuClosingHandler(string args)
		{
			// This follows the same steps as the context menu close handler, with the closing
			// detail type.
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The detail JSON is converted through text so Newtonsoft.Json can bind it to the
				// closing detail type.
				SchedulerContextMenuClosingEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerContextMenuClosingEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				// Subscribers run before OnContextMenuClosing, and only when "detail" was present.
				if (this.ContextMenuClosing != null)
				{
					SchedulerContextMenuClosingEventArgs eventArgs = new SchedulerContextMenuClosingEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.CellObj = detail.CellObj;
					eventArgs.EventObj = detail.EventObj;
					this.ContextMenuClosing(this, eventArgs);
				}
			}

			// This callback receives the event, including the typed "Detail" entry when one was
			// added.
			if (this.OnContextMenuClosing.HasDelegate)
			{
				await this.OnContextMenuClosing.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the event menu is about to open.
		/// </summary>
		public event SchedulerEventMenuOpeningEventHandler EventMenuOpening;
		/// <summary>
		/// Occurs when the event menu is about to open.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnEventMenuOpening { get; set; }

		/// <summary>
		/// EventMenuOpening event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void EventMenuOpeningHandler(string args)
		{
			// The payload is parsed the same way as the context menu handlers.
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The raw detail is converted from a System.Text.Json value into the typed opening
				// detail through JSON text.
				SchedulerEventMenuOpeningEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerEventMenuOpeningEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.EventMenuOpening != null)
				{
					// Event menu arguments carry no CellObj, only Target, Owner and EventObj.
					SchedulerEventMenuOpeningEventArgs eventArgs = new SchedulerEventMenuOpeningEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.EventObj = detail.EventObj;
					this.EventMenuOpening(this, eventArgs);
				}
			}

			// This runs after any EventMenuOpening subscribers, even when the payload had no
			// detail.
			if (this.OnEventMenuOpening.HasDelegate)
			{
				await this.OnEventMenuOpening.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs after the event menu is open.
		/// </summary>
		public event SchedulerEventMenuOpenedEventHandler EventMenuOpened;
		/// <summary>
		/// Occurs after the event menu is open.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnEventMenuOpen { get; set; }

		/// <summary>
		/// EventMenuOpen event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void EventMenuOpenHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The detail is converted by the same text round trip into the open detail type.
				SchedulerEventMenuOpenEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerEventMenuOpenEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				// The event is named EventMenuOpened while the callback is OnEventMenuOpen. Both
				// are fed from this one handler.
				if (this.EventMenuOpened != null)
				{
					SchedulerEventMenuOpenedEventArgs eventArgs = new SchedulerEventMenuOpenedEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.EventObj = detail.EventObj;
					this.EventMenuOpened(this, eventArgs);
				}
			}

			if (this.OnEventMenuOpen.HasDelegate)
			{
				await this.OnEventMenuOpen.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the event menu closes.
		/// </summary>
		public event SchedulerEventMenuClosedEventHandler EventMenuClosed;
		/// <summary>
		/// Occurs when the event menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnEventMenuClose { get; set; }

		/// <summary>
		/// EventMenuClose event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void EventMenuCloseHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The detail is converted by the same text round trip into the close detail type.
				SchedulerEventMenuCloseEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerEventMenuCloseEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				// EventMenuClosed subscribers are notified before OnEventMenuClose.
				if (this.EventMenuClosed != null)
				{
					SchedulerEventMenuClosedEventArgs eventArgs = new SchedulerEventMenuClosedEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.EventObj = detail.EventObj;
					this.EventMenuClosed(this, eventArgs);
				}
			}

			if (this.OnEventMenuClose.HasDelegate)
			{
				await this.OnEventMenuClose.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the event menu closes.
		/// </summary>
		public event SchedulerEventMenuClosingEventHandler EventMenuClosing;
		/// <summary>
		/// Occurs when the event menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnEventMenuClosing { get; set; }

		/// <summary>
		/// EventMenuClosing event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void EventMenuClosingHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The detail is converted by the same text round trip into the closing detail
				// type.
				SchedulerEventMenuClosingEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerEventMenuClosingEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				// EventMenuClosing subscribers run first, then OnEventMenuClosing.
				if (this.EventMenuClosing != null)
				{
					SchedulerEventMenuClosingEventArgs eventArgs = new SchedulerEventMenuClosingEventArgs();
					eventArgs.Target = detail.Target;
					eventArgs.Owner = detail.Owner;
					eventArgs.EventObj = detail.EventObj;
					this.EventMenuClosing(this, eventArgs);
				}
			}

			if (this.OnEventMenuClosing.HasDelegate)
			{
				await this.OnEventMenuClosing.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs after the date menu is open.
		/// </summary>
		public event SchedulerDateMenuOpenedEventHandler DateMenuOpened;
		/// <summary>
		/// Occurs after the date menu is open.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnDateMenuOpen { get; set; }

		/// <summary>
		/// DateMenuOpen event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void DateMenuOpenHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The date menu detail is converted by the same text round trip.
				SchedulerDateMenuOpenEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerDateMenuOpenEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.DateMenuOpened != null)
				{
					// Date menu arguments carry only Target.
					SchedulerDateMenuOpenedEventArgs eventArgs = new SchedulerDateMenuOpenedEventArgs();
					eventArgs.Target = detail.Target;
					this.DateMenuOpened(this, eventArgs);
				}
			}

			// OnDateMenuOpen receives the dictionary whether or not a "detail" entry was found.
			if (this.OnDateMenuOpen.HasDelegate)
			{
				await this.OnDateMenuOpen.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the date menu closes.
		/// </summary>
		public event SchedulerDateMenuClosedEventHandler DateMenuClosed;
		/// <summary>
		/// Occurs when the date menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnDateMenuClose { get; set; }

		/// <summary>
		/// DateMenuClose event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void DateMenuCloseHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The date menu close detail is converted by the same text round trip.
				SchedulerDateMenuCloseEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerDateMenuCloseEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.DateMenuClosed != null)
				{
					// Only Target is copied for the date menu close.
					SchedulerDateMenuClosedEventArgs eventArgs = new SchedulerDateMenuClosedEventArgs();
					eventArgs.Target = detail.Target;
					this.DateMenuClosed(this, eventArgs);
				}
			}

			if (this.OnDateMenuClose.HasDelegate)
			{
				await this.OnDateMenuClose.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs after the view menu is open.
		/// </summary>
		public event SchedulerViewMenuOpenedEventHandler ViewMenuOpened;
		/// <summary>
		/// Occurs after the view menu is open.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnViewMenuOpen { get; set; }

		/// <summary>
		/// ViewMenuOpen event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void ViewMenuOpenHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The view menu open detail is converted by the same text round trip.
				SchedulerViewMenuOpenEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerViewMenuOpenEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.ViewMenuOpened != null)
				{
					// View menu arguments carry only Target.
					SchedulerViewMenuOpenedEventArgs eventArgs = new SchedulerViewMenuOpenedEventArgs();
					eventArgs.Target = detail.Target;
					this.ViewMenuOpened(this, eventArgs);
				}
			}

			if (this.OnViewMenuOpen.HasDelegate)
			{
				await this.OnViewMenuOpen.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs when the view menu closes.
		/// </summary>
		public event SchedulerViewMenuClosedEventHandler ViewMenuClosed;
		/// <summary>
		/// Occurs when the view menu closes.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnViewMenuClose { get; set; }

		/// <summary>
		/// ViewMenuClose event handler
		/// </summary>
		/// <param name="args">Event arguments.</param>
		[JSInvokable]
		public async void ViewMenuCloseHandler(string args)
		{
			Event e = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

			if (e.ContainsKey("detail"))
			{
				// The view menu close detail is converted by the same text round trip.
				SchedulerViewMenuCloseEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<SchedulerViewMenuCloseEventDetail>(System.Text.Json.JsonSerializer.Serialize(e["detail"]));

				e["Detail"] = detail;

				if (this.ViewMenuClosed != null)
				{
					// Only Target is copied. ViewMenuClosed runs before OnViewMenuClose.
					SchedulerViewMenuClosedEventArgs eventArgs = new SchedulerViewMenuClosedEventArgs();
					eventArgs.Target = detail.Target;
					this.ViewMenuClosed(this, eventArgs);
				}
			}

			if (this.OnViewMenuClose.HasDelegate)
			{
				await this.OnViewMenuClose.InvokeAsync(e);
			}
		}
		/// <summary>
		/// Occurs after the notification is open.
		/// </summary>
		public event SchedulerNotificationOpenedEventHandler NotificationOpened;
		/// <summary>
		/// Occurs after the notification is open.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnNotificationOpen { get; set; }
	}
}
