using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// The Grid's members that none of its three parts declares: its render, the parameters and
    /// callbacks the parts read, the enum mapping, and the events whose handlers the parts register.
    /// </summary>
    public partial class Grid
    {
        private string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";

        // Registered on construction, so Scrolling set before the first render is stored as the
        // element's text and its getter finds the key of that text, or "Scrolling.physical".
        public Grid()
        {
            AddEnumMapping();
        }

        /// <summary>
        /// Fills the two-way table from the mapping text: each enum value maps to the element's
        /// text, and each "Type.text" key maps back to the enum value. The ContainsKey guards let
        /// every grid run it.
        /// </summary>
        protected void AddEnumMapping()
        {
            foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>>(EnumMappingText))
            {
                var name = pair.Key.Split('.');
                var value = Enum.Parse(typeof(Grid).Assembly.GetType("Smart.Blazor." + name[0]), name[1]);

                if (!EnumMapping.ContainsKey(value))
                {
                    EnumMapping.Add(value, pair.Value);
                }
                if (!EnumMapping.ContainsKey(name[0] + "." + pair.Value))
                {
                    EnumMapping.Add(name[0] + "." + pair.Value, value);
                }
            }
        }

        /// <summary>
        /// The nested Columns and Rows blocks, in the order they registered through AddChild.
        /// </summary>
        public List<BaseComponent> Children { get; } = new List<BaseComponent>();

        /// <summary>
        /// The columns displayed in the grid. Declared Columns replace this value at the first render.
        /// </summary>
        [Parameter]
        [JsonPropertyName("columns")]
        public IEnumerable<IGridColumn> Columns
        {
            get => GetPropertyValue<IEnumerable<IGridColumn>>("columns");
            set => SetPropertyValue("columns", value);
        }

        /// <summary>
        /// The grid's data source. Declared Rows replace this value at the first render.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dataSource")]
        public object DataSource
        {
            get => GetPropertyValue<object>("dataSource");
            set => SetPropertyValue("dataSource", value);
        }

        /// <summary>
        /// The grid's data source settings, used when the dataSource is an Array or URL.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dataSourceSettings")]
        public GridDataSourceSettings DataSourceSettings
        {
            get
            {
                // As with Paging: a missing or null value is replaced by a default object, stored
                // without a push to the element, that forwards its changes.
                if (!HasPropertyValue("dataSourceSettings") || GetPropertyValue<GridDataSourceSettings>("dataSourceSettings") == default)
                {
                    var fieldValue = new GridDataSourceSettings();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridDataSourceSettings>("dataSourceSettings", fieldValue);
                    CanSetProperty = canSetProperty;
                    fieldValue.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) => ForwardSetting("dataSourceSettings", instancePropertyName, newValue, isEnum);
                    return fieldValue;
                }

                return GetPropertyValue<GridDataSourceSettings>("dataSourceSettings");
            }
            set
            {
                var previousValue = HasPropertyValue("dataSourceSettings") ? GetPropertyValue<GridDataSourceSettings>("dataSourceSettings") : null;
                SetPropertyValue<GridDataSourceSettings>("dataSourceSettings", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) => ForwardSetting("dataSourceSettings", instancePropertyName, newValue, isEnum);
                }
            }
        }

        /// <summary>
        /// The grid's editing settings.
        /// </summary>
        [Parameter]
        [JsonPropertyName("editing")]
        public GridEditing Editing
        {
            get
            {
                if (!HasPropertyValue("editing") || GetPropertyValue<GridEditing>("editing") == default)
                {
                    var fieldValue = new GridEditing();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridEditing>("editing", fieldValue);
                    CanSetProperty = canSetProperty;
                    fieldValue.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) => ForwardSetting("editing", instancePropertyName, newValue, isEnum);
                    return fieldValue;
                }

                return GetPropertyValue<GridEditing>("editing");
            }
            set
            {
                var previousValue = HasPropertyValue("editing") ? GetPropertyValue<GridEditing>("editing") : null;
                SetPropertyValue<GridEditing>("editing", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) => ForwardSetting("editing", instancePropertyName, newValue, isEnum);
                }
            }
        }

        /// <summary>
        /// Sends a change made inside a settings object as "owner_name", an enum value as its
        /// mapped text, the way the settings properties in Grid.cs do.
        /// </summary>
        private void ForwardSetting(string owner, string instancePropertyName, object newValue, bool isEnum)
        {
            if (isEnum)
            {
                newValue = BaseComponent.EnumMapping[newValue];
            }
            JSRunner.SetPropertyValue(ElementId, owner + "_" + instancePropertyName, newValue);
        }

        /// <summary>
        /// Callback function, which is called when the Grid needs a cell value to render it.
        /// </summary>
        [Parameter]
        public Action<object> OnCellValue { get; set; }

        /// <summary>
        /// Callback function, which is called when a cell value will be updated.
        /// </summary>
        [Parameter]
        public Action<object> OnCellUpdate { get; set; }

        /// <summary>
        /// Callback function, which is called when a cell is rendered.
        /// </summary>
        [Parameter]
        public Action<object> OnCellRender { get; set; }

        /// <summary>
        /// Callback function called before the grid has been initialized.
        /// </summary>
        [Parameter]
        public Action<object> OnBeforeInit { get; set; }

        /// <summary>
        /// Callback function called when the grid is initializing.
        /// </summary>
        [Parameter]
        public Action<object> OnInit { get; set; }

        /// <summary>
        /// Callback function called after the grid has been initialized.
        /// </summary>
        [Parameter]
        public Action<object> OnAfterInit { get; set; }

        /// <summary>
        /// Callback function called when the grid is on focus and a keyboard key is pressed.
        /// </summary>
        [Parameter]
        public Action<object> OnKey { get; set; }

        /// <summary>
        /// The flow of the handlers in Smart.Blazor.Grid.cs: the event's "detail" is bound to the
        /// typed detail, kept under "Detail", and the C# event is raised with args filled from it;
        /// then the callback runs. A payload without "detail" raises no C# event.
        /// </summary>
        private async Task RaiseEvent<TDetail>(string args, Action<TDetail> raise, EventCallback<Event> callback)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                TDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<TDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = detail;
                raise(detail);
            }
            if (callback.HasDelegate)
            {
                await callback.InvokeAsync(eventArgs);
            }
        }

        /// <summary>
        /// For events that carry no detail: the C# event is raised with empty args, then the callback runs.
        /// </summary>
        private async Task RaiseEvent(string args, Action raise, EventCallback<Event> callback)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            raise();
            if (callback.HasDelegate)
            {
                await callback.InvokeAsync(eventArgs);
            }
        }

        /// <summary>
        /// Occurs when a Row is expanded.
        /// </summary>
        public event GridRowExpandedEventHandler RowExpanded;

        /// <summary>
        /// Bind to OnRowExpand to react when a Row is expanded.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnRowExpand { get; set; }

        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args) => await RaiseEvent<GridChangeEventDetail>(args, detail =>
            Changed?.Invoke(this, new GridChangedEventArgs { Started = detail.Started, Finished = detail.Finished, OriginalEvent = detail.OriginalEvent }), OnChange);

        /// <summary>
        /// Occurs when the user clicks on the header of a column.
        /// </summary>
        public event GridColumnClickedEventHandler ColumnClicked;

        /// <summary>
        /// Bind to OnColumnClick to react when the user clicks on the header of a column.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnClick { get; set; }

        [JSInvokable("ColumnClickHandler")]
        public async void ColumnClickHandler(string args) => await RaiseEvent<GridColumnClickEventDetail>(args, detail =>
            ColumnClicked?.Invoke(this, new GridColumnClickedEventArgs { Column = detail.Column, OriginalEvent = detail.OriginalEvent }), OnColumnClick);

        /// <summary>
        /// Occurs when the user double clicks on the header of a column.
        /// </summary>
        public event GridColumnDoubleClickedEventHandler ColumnDoubleClicked;

        /// <summary>
        /// Bind to OnColumnDoubleClick to react when the user double clicks on the header of a column.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnDoubleClick { get; set; }

        [JSInvokable("ColumnDoubleClickHandler")]
        public async void ColumnDoubleClickHandler(string args) => await RaiseEvent<GridColumnDoubleClickEventDetail>(args, detail =>
            ColumnDoubleClicked?.Invoke(this, new GridColumnDoubleClickedEventArgs { Column = detail.Column, OriginalEvent = detail.OriginalEvent }), OnColumnDoubleClick);

        /// <summary>
        /// Occurs when the user resized a column.
        /// </summary>
        public event GridColumnResizedEventHandler ColumnResized;

        /// <summary>
        /// Bind to OnColumnResize to react when the user resized a column.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnResize { get; set; }

        [JSInvokable("ColumnResizeHandler")]
        public async void ColumnResizeHandler(string args) => await RaiseEvent<GridColumnResizeEventDetail>(args, detail =>
            ColumnResized?.Invoke(this, new GridColumnResizedEventArgs { Column = detail.Column, OldWidth = detail.OldWidth, Width = detail.Width }), OnColumnResize);

        /// <summary>
        /// Occurs when the user starts a column drag.
        /// </summary>
        public event GridColumnDragStartedEventHandler ColumnDragStarted;

        /// <summary>
        /// Bind to OnColumnDragStart to react when the user starts a column drag.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnDragStart { get; set; }

        [JSInvokable("ColumnDragStartHandler")]
        public async void ColumnDragStartHandler(string args) => await RaiseEvent<GridColumnDragStartEventDetail>(args, detail =>
            ColumnDragStarted?.Invoke(this, new GridColumnDragStartedEventArgs { Column = detail.Column, Index = detail.Index, OriginalEvent = detail.OriginalEvent }), OnColumnDragStart);

        /// <summary>
        /// Occurs when the user drags a column.
        /// </summary>
        public event GridColumnDraggingEventHandler ColumnDragging;

        /// <summary>
        /// Bind to OnColumnDragging to react when the user drags a column.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnDragging { get; set; }

        [JSInvokable("ColumnDraggingHandler")]
        public async void ColumnDraggingHandler(string args) => await RaiseEvent<GridColumnDraggingEventDetail>(args, detail =>
            ColumnDragging?.Invoke(this, new GridColumnDraggingEventArgs { Column = detail.Column, Index = detail.Index, Data = detail.Data, OriginalEvent = detail.OriginalEvent }), OnColumnDragging);

        /// <summary>
        /// Occurs when the user drops a column.
        /// </summary>
        public event GridColumnDragEndedEventHandler ColumnDragEnded;

        /// <summary>
        /// Bind to OnColumnDragEnd to react when the user drops a column.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnDragEnd { get; set; }

        [JSInvokable("ColumnDragEndHandler")]
        public async void ColumnDragEndHandler(string args) => await RaiseEvent<GridColumnDragEndEventDetail>(args, detail =>
            ColumnDragEnded?.Invoke(this, new GridColumnDragEndedEventArgs { Column = detail.Column, Index = detail.Index, NewIndex = detail.NewIndex, Data = detail.Data, OriginalEvent = detail.OriginalEvent }), OnColumnDragEnd);

        /// <summary>
        /// Occurs when the user starts a row drag.
        /// </summary>
        public event GridRowDragStartedEventHandler RowDragStarted;

        /// <summary>
        /// Bind to OnRowDragStart to react when the user starts a row drag.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnRowDragStart { get; set; }

        [JSInvokable("RowDragStartHandler")]
        public async void RowDragStartHandler(string args) => await RaiseEvent<GridRowDragStartEventDetail>(args, detail =>
            RowDragStarted?.Invoke(this, new GridRowDragStartedEventArgs { Row = detail.Row, Index = detail.Index, OriginalEvent = detail.OriginalEvent }), OnRowDragStart);

        /// <summary>
        /// Occurs when the user drags a row.
        /// </summary>
        public event GridRowDraggingEventHandler RowDragging;

        /// <summary>
        /// Bind to OnRowDragging to react when the user drags a row.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnRowDragging { get; set; }

        [JSInvokable("RowDraggingHandler")]
        public async void RowDraggingHandler(string args) => await RaiseEvent<GridRowDraggingEventDetail>(args, detail =>
            RowDragging?.Invoke(this, new GridRowDraggingEventArgs { Row = detail.Row, Index = detail.Index, Data = detail.Data, OriginalEvent = detail.OriginalEvent }), OnRowDragging);

        /// <summary>
        /// Occurs when the user drops a row.
        /// </summary>
        public event GridRowDragEndedEventHandler RowDragEnded;

        /// <summary>
        /// Bind to OnRowDragEnd to react when the user drops a row.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnRowDragEnd { get; set; }

        [JSInvokable("RowDragEndHandler")]
        public async void RowDragEndHandler(string args) => await RaiseEvent<GridRowDragEndEventDetail>(args, detail =>
            RowDragEnded?.Invoke(this, new GridRowDragEndedEventArgs { Row = detail.Row, Index = detail.Index, NewIndex = detail.NewIndex, Data = detail.Data, OriginalEvent = detail.OriginalEvent }), OnRowDragEnd);

        [JSInvokable("CellTapHandler")]
        public async void CellTapHandler(string args) => await RaiseEvent<GridCellTapEventDetail>(args, detail =>
            CellTaped?.Invoke(this, new GridCellTapedEventArgs { Cell = detail.Cell, OriginalEvent = detail.OriginalEvent }), OnCellTap);

        /// <summary>
        /// Occurs when the page is changed.
        /// </summary>
        public event GridPagedEventHandler Paged;

        /// <summary>
        /// Bind to OnPage to react when the page is changed.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnPage { get; set; }

        [JSInvokable("PageHandler")]
        public async void PageHandler(string args) => await RaiseEvent(args, () => Paged?.Invoke(this, new GridPagedEventArgs()), OnPage);

        /// <summary>
        /// Occurs when sorting is applied to the grid.
        /// </summary>
        public event GridSortedEventHandler Sorted;

        /// <summary>
        /// Bind to OnSort to react when sorting is applied to the grid.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnSort { get; set; }

        [JSInvokable("SortHandler")]
        public async void SortHandler(string args) => await RaiseEvent<GridSortEventDetail>(args, detail =>
            Sorted?.Invoke(this, new GridSortedEventArgs { Columns = detail.Columns, Data = detail.Data }), OnSort);

        /// <summary>
        /// Occurs when the user reaches the bottom of the grid by scrolling.
        /// </summary>
        public event GridScrollBottomReachedEventHandler ScrollBottomReached;

        /// <summary>
        /// Bind to OnScrollBottomReached to react when the user reaches the bottom of the grid by scrolling.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnScrollBottomReached { get; set; }

        [JSInvokable("ScrollBottomReachedHandler")]
        public async void ScrollBottomReachedHandler(string args) => await RaiseEvent(args, () => ScrollBottomReached?.Invoke(this, new GridScrollBottomReachedEventArgs()), OnScrollBottomReached);

        /// <summary>
        /// Occurs when the user reaches the top of the grid by scrolling.
        /// </summary>
        public event GridScrollTopReachedEventHandler ScrollTopReached;

        /// <summary>
        /// Bind to OnScrollTopReached to react when the user reaches the top of the grid by scrolling.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnScrollTopReached { get; set; }

        [JSInvokable("ScrollTopReachedHandler")]
        public async void ScrollTopReachedHandler(string args) => await RaiseEvent(args, () => ScrollTopReached?.Invoke(this, new GridScrollTopReachedEventArgs()), OnScrollTopReached);

        /// <summary>
        /// Renders the smart-grid element with the common attributes, cascading the grid so its
        /// declared Columns and Rows find it. Sequence numbers must stay constant between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "smart-grid");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            builder.AddAttribute(7, "title", title);
            builder.AddAttribute(8, "id", ElementId);
            builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
            builder.OpenComponent<CascadingValue<Grid>>(10);
            builder.AddAttribute(11, "Value", this);
            builder.AddAttribute(12, "ChildContent", ChildContent);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
