namespace Smart.Blazor
{
	using System;
	using System.Text.Json;
	using Microsoft.AspNetCore.Components;
	using Microsoft.JSInterop;

	///<summary>
	///Represents the Blazor Grid component.
	///</summary>
	public partial class Grid
	{
		/// <summary>
		/// allows external js objects to invoke "RowExpandHandler"
		/// </summary>
		[JSInvokable("RowExpandHandler")]
		public async void RowExpandHandler(string args)
		{
			// The page sends its event as JSON text. System.Text.Json parses it here, so the value
			// under "detail" is still an untyped JSON value, not a detail object.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			// When the payload has no "detail", no .NET event is raised, but the bound callback
			// further down still runs with the raw arguments.
			if (eventArgs.ContainsKey("detail"))
			{
				// The raw detail is written back out as JSON text so that Newtonsoft.Json can bind
				// it to the typed detail class. The two serializers do not share their untyped
				// values directly.
				GridRowExpandEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowExpandEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				// The typed detail is stored under "Detail", and the raw value stays under
				// "detail". Both keys are kept. This happens before the callback runs, so
				// OnRowExpand can read the typed form.
				eventArgs["Detail"] = detail;
				// Raising an event that has no subscribers would throw, so it is raised only when
				// a handler is attached.
				if (RowExpanded  != null) 
				{
				    // Only Row and OriginalEvent are copied from the detail. Anything else it
				    // carries reaches only the callback, through "Detail".
				    GridRowExpandedEventArgs customArgs = new GridRowExpandedEventArgs
				    {
				        Row = detail.Row,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    // The .NET event always fires before the bound callback. A subscriber that
				    // throws here stops the callback from running.
				    RowExpanded(this, customArgs);
				}
			}
			// If the page bound nothing to OnRowExpand, the handler returns here and nothing is
			// awaited.
			if (!OnRowExpand.HasDelegate)
			{
				return;
			}
			await OnRowExpand.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a Row is collapsed.
		/// </summary>
		public event GridRowCollapsedEventHandler RowCollapsed;
		/// <summary>
		/// Bind to OnRowCollapse event to react when a Row is collapsed.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnRowCollapse { get; set; }
		/// <summary>
		/// allows external js objects to invoke "RowCollapseHandler"
		/// </summary>
		[JSInvokable("RowCollapseHandler")]
		public async void RowCollapseHandler(string args)
		{
			// Same flow as RowExpandHandler: parse, retype the detail, raise the event, then call
			// the callback.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridRowCollapseEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowCollapseEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				// Stored under "Detail" before OnRowCollapse runs, so the callback sees the typed
				// detail.
				eventArgs["Detail"] = detail;
				if (RowCollapsed  != null) 
				{
				    GridRowCollapsedEventArgs customArgs = new GridRowCollapsedEventArgs
				    {
				        Row = detail.Row,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    RowCollapsed(this, customArgs);
				}
			}
			if (!OnRowCollapse.HasDelegate)
			{
				return;
			}
			await OnRowCollapse.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a row is single-clicked.
		/// </summary>
		public event GridRowClickedEventHandler RowClicked;
		/// <summary>
		/// Bind to OnRowClick event to react when a row is single-clicked.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnRowClick { get; set; }
		/// <summary>
		/// allows external js objects to invoke "RowClickHandler"
		/// </summary>
		[JSInvokable("RowClickHandler")]
		public async void RowClickHandler(string args)
		{
			// Same flow as RowExpandHandler, using the click detail type.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				// This is a round trip through JSON text, so the typed detail is a fresh object
				// and not the parsed value.
				GridRowClickEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (RowClicked  != null) 
				{
				    GridRowClickedEventArgs customArgs = new GridRowClickedEventArgs
				    {
				        Row = detail.Row,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    RowClicked(this, customArgs);
				}
			}
			if (!OnRowClick.HasDelegate)
			{
				return;
			}
			await OnRowClick.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a row is double-clicked.
		/// </summary>
		public event GridRowDoubleClickedEventHandler RowDoubleClicked;
		/// <summary>
		/// Bind to OnRowDoubleClick event to react when a row is double-clicked.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnRowDoubleClick { get; set; }
		/// <summary>
		/// allows external js objects to invoke "RowDoubleClickHandler"
		/// </summary>
		[JSInvokable("RowDoubleClickHandler")]
		public async void RowDoubleClickHandler(string args)
		{
			// Same flow as RowExpandHandler, using the double-click detail type.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridRowDoubleClickEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowDoubleClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (RowDoubleClicked  != null) 
				{
				    GridRowDoubleClickedEventArgs customArgs = new GridRowDoubleClickedEventArgs
				    {
				        Row = detail.Row,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    RowDoubleClicked(this, customArgs);
				}
			}
			if (!OnRowDoubleClick.HasDelegate)
			{
				return;
			}
			await OnRowDoubleClick.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a row is resized by the end-user.
		/// </summary>
		public event GridRowResizedEventHandler RowResized;
		/// <summary>
		/// Bind to OnRowResize event to react when a row is resized by the end-user. The row resizing feature should be enabled via the allowRowResize property.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnRowResize { get; set; }
		/// <summary>
		/// allows external js objects to invoke "RowResizeHandler"
		/// </summary>
		[JSInvokable("RowResizeHandler")]
		public async void RowResizeHandler(string args)
		{
			// Same flow as RowExpandHandler, using the resize detail type.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridRowResizeEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowResizeEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (RowResized  != null) 
				{
				    // The resize arguments carry the row with both heights, OldHeight and Height,
				    // instead of an original browser event. For example, a row dragged from 30 to
				    // 45 gives OldHeight 30 and Height 45, assuming the detail reports them that
				    // way.
				    GridRowResizedEventArgs customArgs = new GridRowResizedEventArgs
				    {
				        Row = detail.Row,
				        OldHeight = detail.OldHeight,
				        Height = detail.Height,
				    };
				    RowResized(this, customArgs);
				}
			}
			if (!OnRowResize.HasDelegate)
			{
				return;
			}
			await OnRowResize.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a cell in the grid is clicked.
		/// </summary>
		public event GridCellClickedEventHandler CellClicked;
		/// <summary>
		/// Bind to OnCellClick event to react when a cell in the grid is clicked.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnCellClick { get; set; }
		/// <summary>
		/// allows external js objects to invoke "CellClickHandler"
		/// </summary>
		[JSInvokable("CellClickHandler")]
		public async void CellClickHandler(string args)
		{
			// Same flow as RowExpandHandler, but the detail describes a cell instead of a row.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridCellClickEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridCellClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (CellClicked  != null) 
				{
				    // Only Cell and OriginalEvent are passed on to CellClicked subscribers.
				    GridCellClickedEventArgs customArgs = new GridCellClickedEventArgs
				    {
				        Cell = detail.Cell,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    CellClicked(this, customArgs);
				}
			}
			if (!OnCellClick.HasDelegate)
			{
				return;
			}
			await OnCellClick.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a cell is double-clicked.
		/// </summary>
		public event GridCellDoubleClickedEventHandler CellDoubleClicked;
		/// <summary>
		/// Bind to OnCellDoubleClick event to react when a cell is double-clicked.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnCellDoubleClick { get; set; }
		/// <summary>
		/// allows external js objects to invoke "CellDoubleClickHandler"
		/// </summary>
		[JSInvokable("CellDoubleClickHandler")]
		public async void CellDoubleClickHandler(string args)
		{
			// Same flow as CellClickHandler, using the double-click detail type.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridCellDoubleClickEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridCellDoubleClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (CellDoubleClicked  != null) 
				{
				    GridCellDoubleClickedEventArgs customArgs = new GridCellDoubleClickedEventArgs
				    {
				        Cell = detail.Cell,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    CellDoubleClicked(this, customArgs);
				}
			}
			if (!OnCellDoubleClick.HasDelegate)
			{
				return;
			}
			await OnCellDoubleClick.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when an end-user has commited data change in a cell.
		/// </summary>
		public event GridEndEditedEventHandler EndEdited;
		/// <summary>
		/// Bind to OnEndEdit event to react when an end-user has commited data change in a cell by pressing the Enter key or by focusing another cell. The grid data editng feature should be enabled via the allowEdit property.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnEndEdit { get; set; }
		/// <summary>
		/// allows external js objects to invoke "EndEditHandler"
		/// </summary>
		[JSInvokable("EndEditHandler")]
		public async void EndEditHandler(string args)
		{
			// Same flow as RowExpandHandler. The edit detail identifies the edited row, column and
			// cell.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridEndEditEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridEndEditEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (EndEdited  != null) 
				{
				    // Row, Column and Cell are copied as they are. The new value is not copied
				    // separately.
				    GridEndEditedEventArgs customArgs = new GridEndEditedEventArgs
				    {
				        Row = detail.Row,
				        Column = detail.Column,
				        Cell = detail.Cell,
				    };
				    EndEdited(this, customArgs);
				}
			}
			// OnEndEdit still runs when the payload had no "detail", but then the arguments hold
			// no "Detail" key.
			if (!OnEndEdit.HasDelegate)
			{
				return;
			}
			await OnEndEdit.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when filtering is applied to the grid.
		/// </summary>
		public event GridFilteredEventHandler Filtered;
		/// <summary>
		/// Bind to OnFilter event to react when filtering is applied to the grid.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnFilter { get; set; }
		/// <summary>
		/// allows external js objects to invoke "FilterHandler"
		/// </summary>
		[JSInvokable("FilterHandler")]
		public async void FilterHandler(string args)
		{
			// Same flow as RowExpandHandler. The filter detail carries the filtered columns and
			// the resulting data.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridFilterEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridFilterEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (Filtered  != null) 
				{
				    // Columns and Data are handed over exactly as Newtonsoft.Json bound them from
				    // the detail.
				    GridFilteredEventArgs customArgs = new GridFilteredEventArgs
				    {
				        Columns = detail.Columns,
				        Data = detail.Data,
				    };
				    Filtered(this, customArgs);
				}
			}
			if (!OnFilter.HasDelegate)
			{
				return;
			}
			await OnFilter.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a row is tapped on touch devices.
		/// </summary>
		public event GridRowTapedEventHandler RowTaped;
		/// <summary>
		/// Bind to OnRowTap event to react to a row(s) tap on touch devices.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnRowTap { get; set; }
		/// <summary>
		/// allows external js objects to invoke "RowTapHandler"
		/// </summary>
		[JSInvokable("RowTapHandler")]
		public async void RowTapHandler(string args)
		{
			// Same flow as RowExpandHandler, using the row tap detail type. The event member is
			// spelled RowTaped.
			Event eventArgs = JsonSerializer.Deserialize<Event>(args);
			if (eventArgs.ContainsKey("detail"))
			{
				GridRowTapEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<GridRowTapEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
				eventArgs["Detail"] = detail;
				if (RowTaped  != null) 
				{
				    GridRowTapedEventArgs customArgs = new GridRowTapedEventArgs
				    {
				        Row = detail.Row,
				        OriginalEvent = detail.OriginalEvent,
				    };
				    // Subscribers receive the tapped row and the original touch event.
				    RowTaped(this, customArgs);
				}
			}
			if (!OnRowTap.HasDelegate)
			{
				return;
			}
			// OnRowTap receives the same arguments object, which now holds both the raw and the
			// typed detail.
			await OnRowTap.InvokeAsync(eventArgs);
		}
		/// <summary>
		/// Occurs when a cell is tapped on touch devices.
		/// </summary>
		public event GridCellTapedEventHandler CellTaped;
		/// <summary>
		/// Bind to OnCellTap event to react to a cell tap on touch devices.
		/// </summary>
        [Parameter]
		public EventCallback<Event> OnCellTap { get; set; }
	}
}
