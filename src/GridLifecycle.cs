/*
 * Runs the grid component's lifetime on the .NET side. On the first render it binds nested utility
 * objects to the grid, turns declared Columns and Rows children into Columns and DataSource, and
 * serializes the property bag. It passes that with the enum mapping text to JSRunner.Initialize,
 * then registers a JS listener for each event or callback that has a .NET handler. The reference
 * object created there goes to every registration, so the JS side calls back into this instance
 * through the JSInvokable methods below. OnComponentReady runs later from JS and adds listeners
 * for C# event subscribers. The Rendered flag set on first render tells Dispose whether to ask
 * JSRunner to remove the element.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;

namespace Smart.Blazor
{
    public partial class Grid : BaseComponent, IGridProperties
    {
        /// <summary>
        /// Binds every utility object in a property bag to this grid, at any depth. A value that is
        /// an IUtility gets Initialize(this), and then its own Properties are walked the same way.
        /// A value that is IEnumerable&lt;object&gt; has each IUtility element handled like that.
        /// Anything else, including null, is left alone. Strings and lists of value types such as
        /// List&lt;int&gt; do not match IEnumerable&lt;object&gt;, because covariance applies only
        /// to reference-type elements, so they are never enumerated.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (string key in properties.Keys)
            {
                IUtility utility = properties[key] as IUtility;

                if (utility != null)
                {
                    // Initialize runs before the recursive walk, so a parent utility is bound to
                    // the grid before the utilities it holds.
                    utility.Initialize(this);
                    InitializeStorages(utility.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    // Elements are cast with as, so entries that are not utilities, and null
                    // entries, are passed over without error.
                    foreach (object entry in properties[key] as IEnumerable<object>)
                    {
                        IUtility entryUtility = entry as IUtility;

                        if (entryUtility != null)
                        {
                            entryUtility.Initialize(this);
                            InitializeStorages(entryUtility.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The mapping text sent with initComponent; AddEnumMapping fills BaseComponent.EnumMapping
        /// from it both ways, so the settings handlers and the Scrolling getter read the same text.
        /// </summary>
        private const string EnumMappingText = @"{""GridAppearanceAutoGenerateRowLabelMode.Number"":""number"",""GridAppearanceAutoGenerateRowLabelMode.Letter"":""letter"",""GridAppearanceAutoGenerateColumnLabelMode.Number"":""number"",""GridAppearanceAutoGenerateColumnLabelMode.Letter"":""letter"",""GridResizeMode.None"":""none"",""GridResizeMode.Split"":""split"",""GridResizeMode.GrowAndShrink"":""growAndShrink"",""GridClipboardAutoFillMode.None"":""none"",""GridClipboardAutoFillMode.Copy"":""copy"",""GridClipboardAutoFillMode.FillSeries"":""fillSeries"",""HorizontalAlignment.Left"":""left"",""HorizontalAlignment.Center"":""center"",""HorizontalAlignment.Right"":""right"",""VerticalAlignment.Top"":""top"",""VerticalAlignment.Center"":""center"",""VerticalAlignment.Bottom"":""bottom"",""GridColumnSortOrder.Asc"":""asc"",""GridColumnSortOrder.Desc"":""desc"",""GridColumnSortOrder.Null"":null,""GridColumnSummary.Sum"":""sum"",""GridColumnSummary.Min"":""min"",""GridColumnSummary.Max"":""max"",""GridColumnSummary.Avg"":""avg"",""GridColumnSummary.Count"":""count"",""GridColumnSummary.Median"":""median"",""GridColumnSummary.Stdev"":""stdev"",""GridColumnSummary.Stdevp"":""stdevp"",""GridColumnSummary.Var"":""var"",""GridColumnSummary.Varp"":""varp"",""GridConditionalFormattingCondition.Between"":""between"",""GridConditionalFormattingCondition.Equal"":""equal"",""GridConditionalFormattingCondition.GreaterThan"":""greaterThan"",""GridConditionalFormattingCondition.LessThan"":""lessThan"",""GridConditionalFormattingCondition.NotEqual"":""notEqual"",""GridDataExportPageOrientation.Landscape"":""landscape"",""GridDataExportPageOrientation.Portrait"":""portrait"",""GridDataSourceSettingsSanitizeHTML.All"":""all"",""GridDataSourceSettingsSanitizeHTML.BlackList"":""blackList"",""GridDataSourceSettingsSanitizeHTML.None"":""none"",""GridDataSourceSettingsDataFieldDataType.String"":""string"",""GridDataSourceSettingsDataFieldDataType.Date"":""date"",""GridDataSourceSettingsDataFieldDataType.Boolean"":""boolean"",""GridDataSourceSettingsDataFieldDataType.Number"":""number"",""GridDataSourceSettingsDataFieldDataType.Array"":""array"",""GridDataSourceSettingsDataFieldDataType.Any"":""any"",""GridDataSourceSettingsDataSourceType.Array"":""array"",""GridDataSourceSettingsDataSourceType.Json"":""json"",""GridDataSourceSettingsDataSourceType.Xml"":""xml"",""GridDataSourceSettingsDataSourceType.Csv"":""csv"",""GridDataSourceSettingsDataSourceType.Tsv"":""tsv"",""GridEditingAction.None"":""none"",""GridEditingAction.Click"":""click"",""GridEditingAction.DblClick"":""dblClick"",""LayoutPosition.Near"":""near"",""LayoutPosition.Far"":""far"",""LayoutPosition.Both"":""both"",""GridCommandDisplayMode.Label"":""label"",""GridCommandDisplayMode.Icon"":""icon"",""GridCommandDisplayMode.LabelAndIcon"":""labelAndIcon"",""Position.Near"":""near"",""Position.Far"":""far"",""GridEditingMode.Cell"":""cell"",""GridEditingMode.Row"":""row"",""GridEditingAddNewRowDisplayMode.Row"":""row"",""GridEditingAddNewRowDisplayMode.Button"":""button"",""GridFilteringFilterRowApplyMode.Auto"":""auto"",""GridFilteringFilterRowApplyMode.Click"":""click"",""GridFilteringFilterMenuMode.Default"":""default"",""GridFilteringFilterMenuMode.Excel"":""excel"",""GridGroupingExpandMode.ButtonClick"":""buttonClick"",""GridGroupingExpandMode.RowClick"":""rowClick"",""GridGroupingRenderMode.Basic"":""basic"",""GridGroupingRenderMode.Compact"":""compact"",""GridGroupingRenderMode.Advanced"":""advanced"",""GridPagerAutoEllipsis.None"":""none"",""GridPagerAutoEllipsis.Before"":""before"",""GridPagerAutoEllipsis.After"":""after"",""GridPagerAutoEllipsis.Both"":""both"",""Scrolling.Physical"":""physical"",""Scrolling.Virtual"":""virtual"",""Scrolling.Infinite"":""infinite"",""Scrolling.Deferred"":""deferred"",""GridSelectionMode.One"":""one"",""GridSelectionMode.Many"":""many"",""GridSelectionMode.Extended"":""extended"",""GridSelectionAction.None"":""none"",""GridSelectionAction.Click"":""click"",""GridSelectionAction.DoubleClick"":""doubleClick"",""GridSelectionCheckBoxesSelectAllMode.None"":""none"",""GridSelectionCheckBoxesSelectAllMode.Page"":""page"",""GridSelectionCheckBoxesSelectAllMode.All"":""all"",""GridSortingMode.One"":""one"",""GridSortingMode.Many"":""many""}";

        /// Invoked when rendering is completed.
        protected override void OnAfterRender(bool firstRender)
        {
            // All setup runs only on the first render; later renders do nothing here, so Columns
            // or Rows children changed afterwards are not re-read by this method.
            if (firstRender) { 
                // This single reference object is passed to Initialize and to every
                // AddEventHandler and AddCallbackHandler call below; it is how JS reaches the
                // JSInvokable handlers of this instance.
                var instance = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                
                // Set before any JS call; Dispose removes the element only when this flag is true,
                // so a grid disposed before its first render makes no Remove call.
                this.Rendered = true;

                // AddEnumMapping and InitializeStorages both run before the property bag is
                // serialized for Initialize, so their effects on the component are in place before
                // JS receives its settings.
                this.AddEnumMapping();
                
                
                // The recursive walk starts from the component's own property bag, so every
                // utility nested in its parameters is bound to this grid.
                this.InitializeStorages(this.properties);

                // Temporary lists filled from the declared children; they replace Columns and
                // DataSource only when non-empty.
                IList<GridColumn> columns = new List<GridColumn>();
                List<object> dataSource = new List<object>();

                // Children are scanned in order, and a Rows child reads only the columns collected
                // so far. A Columns child must therefore come before Rows; with Rows first, each
                // row becomes an empty dictionary because the cell loop runs zero times.
                for (var i = 0; i < this.Children.Count; i++ ) {

                    if (this.Children[i] is Smart.Blazor.Columns)
                    {
                        Columns childColumns = (Columns)this.Children[i];

                        for (int childIndex = 0; childIndex < childColumns.Children.Count; childIndex++) {
                            // Columns accumulate across all Columns children, so two Columns
                            // blocks are concatenated into one column list.
                            Column child = childColumns.Children[childIndex];

                            // Each declared Column is copied field by field into a new GridColumn;
                            // a Column setting not listed here does not reach the grid through
                            // this path.
                            columns.Add(new GridColumn()
                            {
                                Label = child.Label,
                                DataField = child.DataField,
                                DisplayField = child.DisplayField,
                                DataType = child.DataType,
                                AllowResize = child.AllowResize,
                                Template = child.Template,
                                FormatSettings = child.FormatSettings,
                                Width = child.Width,
                                MinWidth = child.MinWidth,
                                Freeze = child.Freeze,
                                Editor = child.Editor,
                                ColumnGroup = child.ColumnGroup,
                                CellsAlign = child.CellsAlign,
                                CellsFormat = child.CellsFormat,
                                Align = child.Align,
                                VerticalAlign = child.VerticalAlign
                            });

                            // Only editors that are GridEditor instances are bound to this grid;
                            // any other editor value is carried over unchanged in the GridColumn.
                            if (child.Editor != null && child.Editor is GridEditor) {                            
                                ((GridEditor)child.Editor).Initialize(this);
                            }                        
                        }
                    }
                    else if (this.Children[i] is Smart.Blazor.Rows) {
                        Rows childRows = (Rows)this.Children[i];

                        for (int childIndex = 0; childIndex < childRows.Children.Count; childIndex++)
                        {
                            Row child = childRows.Children[childIndex];

                            // The row is built as a string-keyed dictionary so it serializes as a
                            // plain object keyed by column field; declaring it dynamic makes the
                            // Add call bind at run time.
                            dynamic item = new Dictionary<string, Object>();

                            // Cells are matched to columns by position. A row must have at least
                            // as many cells as there are collected columns, and cells beyond that
                            // count are ignored.
                            for (int cellIndex = 0; cellIndex < columns.Count; cellIndex++) {
                                // The key is the column's DataField, or its Label when DataField
                                // is null or empty. For example, a column with no DataField and
                                // Label "Price" stores its cell under "Price". Two columns
                                // resolving to the same key make Dictionary.Add throw an
                                // ArgumentException.
                                string dataField = !string.IsNullOrEmpty(columns[cellIndex].DataField) ? columns[cellIndex].DataField : columns[cellIndex].Label;
                                Cell cell = child.Cells[cellIndex];

                                // The value is cell.Content as given, so the data item holds
                                // whatever object the cell carried.
                                item.Add(dataField, cell.Content);                                                                                    
                            }
                                                      
                            // Every declared Row adds exactly one item, even an empty one, so
                            // DataSource gets one entry per Row.
                            dataSource.Add(item);   
                        }                                          
                    }                                               
                }

                // Assigned only when children supplied columns, so a Columns value passed as a
                // parameter stays in effect when the grid declares no Columns child.
                if (columns.Count > 0) {
                    this.Columns = columns;
                }

                // Same rule for rows: without a Rows child that yields items, DataSource keeps the
                // value it was given as a parameter.
                if (dataSource.Count > 0) {
                    this.DataSource = dataSource;
                }

                
                // The mapping text is sent to JS together with the serialized properties, so the
                // JS side can translate the enum names held in the settings.
                string enumMapping = EnumMappingText;

                // Serialized with System.Text.Json only after the children have been folded into
                // Columns and DataSource and all utilities initialized, so JS starts from the
                // final state of the bag.
                string serialized = System.Text.Json.JsonSerializer.Serialize(this.properties);

                // Initialization is requested before any listener is attached; this call and every
                // registration below address the grid by ElementId and pass the same reference
                // object.
                JSRunner.Initialize(this.ElementId, this.oldId, enumMapping, serialized, instance);

                // resize is the only listener added here unconditionally, whether or not any
                // handler is set.
                JSRunner.AddEventHandler(this.ElementId, "resize", "ResizeHandler", instance); 
                
                // A JS listener is added only for EventCallback parameters that have a delegate
                // bound, so unbound events cause no JS-to-.NET calls. Each event name is paired
                // with the name of the JSInvokable method JS should call.
                if (OnBeginEdit.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "beginEdit", "BeginEditHandler", instance);
                if (OnChange.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "change", "ChangeHandler", instance);
                if (OnColumnClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnClick", "ColumnClickHandler", instance);
                if (OnColumnDoubleClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnDoubleClick", "ColumnDoubleClickHandler", instance);
                if (OnColumnResize.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnResize", "ColumnResizeHandler", instance);
                if (OnColumnDragStart.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnDragStart", "ColumnDragStartHandler", instance);
                if (OnColumnDragging.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnDragging", "ColumnDraggingHandler", instance);
                if (OnColumnDragEnd.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "columnDragEnd", "ColumnDragEndHandler", instance);
                if (OnRowDragStart.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowDragStart", "RowDragStartHandler", instance);
                if (OnRowDragging.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowDragging", "RowDraggingHandler", instance);
                if (OnRowDragEnd.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowDragEnd", "RowDragEndHandler", instance);
                if (OnRowExpand.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowExpand", "RowExpandHandler", instance);
                if (OnRowCollapse.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowCollapse", "RowCollapseHandler", instance);
                if (OnRowClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowClick", "RowClickHandler", instance);
                if (OnRowDoubleClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowDoubleClick", "RowDoubleClickHandler", instance);
                if (OnRowResize.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowResize", "RowResizeHandler", instance);
                if (OnCellClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "cellClick", "CellClickHandler", instance);
                if (OnCellDoubleClick.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "cellDoubleClick", "CellDoubleClickHandler", instance);
                if (OnEndEdit.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "endEdit", "EndEditHandler", instance);
                if (OnFilter.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "filter", "FilterHandler", instance);
                if (OnRowTap.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "rowTap", "RowTapHandler", instance);
                if (OnCellTap.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "cellTap", "CellTapHandler", instance);
                if (OnPage.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "page", "PageHandler", instance);
                if (OnSort.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "sort", "SortHandler", instance);
                if (OnScrollBottomReached.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", instance);
                if (OnScrollTopReached.HasDelegate)
                    JSRunner.AddEventHandler(this.ElementId, "scrollTopReached", "ScrollTopReachedHandler", instance);

                // The callback parameters are plain delegates, so they are tested against null
                // instead of HasDelegate. Each registered name matches one of the FuncHandler
                // methods below.
                if (OnCellValue != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onCellValue", "OnCellValueFuncHandler", instance);
                if (OnCellUpdate != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onCellUpdate", "OnCellUpdateFuncHandler", instance);
                if (OnCellRender != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onCellRender", "OnCellRenderFuncHandler", instance);
                if (OnBeforeInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onBeforeInit", "OnBeforeInitFuncHandler", instance);
                if (OnInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onInit", "OnInitFuncHandler", instance);
                if (OnAfterInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onAfterInit", "OnAfterInitFuncHandler", instance);
                if (OnKey != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onKey", "OnKeyFuncHandler", instance);
                if (OnRowInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowInit", "OnRowInitFuncHandler", instance);
                if (OnRowDetailInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowDetailInit", "OnRowDetailInitFuncHandler", instance);
                if (OnRowDetailUpdated != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowDetailUpdated", "OnRowDetailUpdatedFuncHandler", instance);
                if (OnRowInserted != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowInserted", "OnRowInsertedFuncHandler", instance);
                if (OnRowRemoved != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowRemoved", "OnRowRemovedFuncHandler", instance);
                if (OnRowUpdate != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowUpdate", "OnRowUpdateFuncHandler", instance);
                if (OnRowUpdated != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onRowUpdated", "OnRowUpdatedFuncHandler", instance);
                if (OnColumnInit != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onColumnInit", "OnColumnInitFuncHandler", instance);
                if (OnColumnInserted != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onColumnInserted", "OnColumnInsertedFuncHandler", instance);
                if (OnColumnRemoved != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onColumnRemoved", "OnColumnRemovedFuncHandler", instance);
                if (OnColumnUpdated != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onColumnUpdated", "OnColumnUpdatedFuncHandler", instance);
                if (OnCommand != null)
                    JSRunner.AddCallbackHandler(this.ElementId, "onCommand", "OnCommandFuncHandler", instance);
            }
        }
        
        /// <summary>
        /// JS calls this by the name OnComponentReady. It runs OnReady first, then attaches
        /// listeners for C# events that have subscribers. This covers handlers added with +=, which
        /// the HasDelegate checks in OnAfterRender do not look at. A new reference object is
        /// created for these registrations.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            // OnReady receives this grid synchronously, before any listener is added here.
            if (OnReady != null)
                OnReady(this);
    
            var instance = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);


            // Each check reads the C# event at this moment; a subscriber added after this method
            // runs gets no JS listener from it.
            if (this.BeginEdited != null)
                JSRunner.AddEventHandler(this.ElementId, "beginEdit", "BeginEditHandler", instance);
            if (this.Changed != null)
                JSRunner.AddEventHandler(this.ElementId, "change", "ChangeHandler", instance);
            if (this.ColumnClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "columnClick", "ColumnClickHandler", instance);
            if (this.ColumnDoubleClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "columnDoubleClick", "ColumnDoubleClickHandler", instance);
            if (this.ColumnResized != null)
                JSRunner.AddEventHandler(this.ElementId, "columnResize", "ColumnResizeHandler", instance);
            if (this.ColumnDragStarted != null)
                JSRunner.AddEventHandler(this.ElementId, "columnDragStart", "ColumnDragStartHandler", instance);
            if (this.ColumnDragging != null)
                JSRunner.AddEventHandler(this.ElementId, "columnDragging", "ColumnDraggingHandler", instance);
            if (this.ColumnDragEnded != null)
                JSRunner.AddEventHandler(this.ElementId, "columnDragEnd", "ColumnDragEndHandler", instance);
            if (this.RowDragStarted != null)
                JSRunner.AddEventHandler(this.ElementId, "rowDragStart", "RowDragStartHandler", instance);
            if (this.RowDragging != null)
                JSRunner.AddEventHandler(this.ElementId, "rowDragging", "RowDraggingHandler", instance);
            if (this.RowDragEnded != null)
                JSRunner.AddEventHandler(this.ElementId, "rowDragEnd", "RowDragEndHandler", instance);
            if (this.RowExpanded != null)
                JSRunner.AddEventHandler(this.ElementId, "rowExpand", "RowExpandHandler", instance);
            if (this.RowCollapsed != null)
                JSRunner.AddEventHandler(this.ElementId, "rowCollapse", "RowCollapseHandler", instance);
            if (this.RowClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "rowClick", "RowClickHandler", instance);
            if (this.RowDoubleClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "rowDoubleClick", "RowDoubleClickHandler", instance);
            if (this.RowResized != null)
                JSRunner.AddEventHandler(this.ElementId, "rowResize", "RowResizeHandler", instance);
            if (this.CellClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "cellClick", "CellClickHandler", instance);
            if (this.CellDoubleClicked != null)
                JSRunner.AddEventHandler(this.ElementId, "cellDoubleClick", "CellDoubleClickHandler", instance);
            if (this.EndEdited != null)
                JSRunner.AddEventHandler(this.ElementId, "endEdit", "EndEditHandler", instance);
            if (this.Filtered != null)
                JSRunner.AddEventHandler(this.ElementId, "filter", "FilterHandler", instance);
            if (this.RowTaped != null)
                JSRunner.AddEventHandler(this.ElementId, "rowTap", "RowTapHandler", instance);
            if (this.CellTaped != null)
                JSRunner.AddEventHandler(this.ElementId, "cellTap", "CellTapHandler", instance);
            if (this.Paged != null)
                JSRunner.AddEventHandler(this.ElementId, "page", "PageHandler", instance);
            if (this.Sorted != null)
                JSRunner.AddEventHandler(this.ElementId, "sort", "SortHandler", instance);
            if (this.ScrollBottomReached != null)
                JSRunner.AddEventHandler(this.ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", instance);
            if (this.ScrollTopReached != null)
                JSRunner.AddEventHandler(this.ElementId, "scrollTopReached", "ScrollTopReachedHandler", instance);
        }

        /// <summary>
        /// BeforeRender is called before base.OnInitialized, so JSRunner is prepared before this
        /// component's first render.
        /// </summary>
        protected override void OnInitialized() {
            this.JSRunner.BeforeRender();
            base.OnInitialized();
        }
        
        /// <summary>
        /// JS cleanup happens only on an explicit dispose, when disposing is true, and only if the
        /// first render set Rendered. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (Rendered) {
                    // Remove is keyed by ElementId, the same id used by Initialize and by every
                    // handler registration.
                    this.JSRunner.Remove(this.ElementId);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Invoked when the component is Ready and rendered.
        /// </summary>
        [Parameter]
        public Action<Grid> OnReady { get; set; }

        /// <summary>
        /// Set to ChildContent to accept children.
        /// </summary>
        [Parameter]        
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// A callback which fires when the getValue method is initialized. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnCellValueFuncHandler")]
        public void OnCellValueFuncHandler(string args)
        {
            // The argument string from JS is passed on unparsed; when no callback is set, the call
            // does nothing.
            if (OnCellValue != null) { 
                OnCellValue(args);
    	    }
        }

        /// <summary>
        /// Callback function which fires when the a value must be updated. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnCellUpdateFuncHandler")]
        public void OnCellUpdateFuncHandler(string args)
        {
            if (OnCellUpdate != null) { 
                OnCellUpdate(args);
    	    }
        }

        /// <summary>
        /// Callback function which fires when the a value is rendered. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnCellRenderFuncHandler")]
        public void OnCellRenderFuncHandler(string args)
        {
            if (OnCellRender != null) { 
                // Same pass-through as the other FuncHandler methods: the raw JSON text reaches
                // OnCellRender unchanged.
                OnCellRender(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires before the Grid is initialized. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnBeforeInitFuncHandler")]
        public void OnBeforeInitFuncHandler(string args)
        {
            if (OnBeforeInit != null) { 
                OnBeforeInit(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires once the Grid is initialized. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnInitFuncHandler")]
        public void OnInitFuncHandler(string args)
        {
            if (OnInit != null) { 
                OnInit(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires after the Grid is initialized. This callback accepts one parameter - Object.
        /// </summary>
        [JSInvokable("OnAfterInitFuncHandler")]
        public void OnAfterInitFuncHandler(string args)
        {
            if (OnAfterInit != null) { 
                OnAfterInit(args);
    	    }
        }
        /// <summary>
        /// Keyboard key press callback function. This callback accepts two parameters - data and event.
        /// </summary>
        [JSInvokable("OnKeyFuncHandler")]
        public void OnKeyFuncHandler(string args)
        {
            if (OnKey != null) { 
                // OnKey gets a single raw string even though the summary lists two parameters; any
                // split into data and event is left to the callback.
                OnKey(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row is initialized. This callback accepts two parameters - rowIndex and object of type GetRowDataResult.
        /// </summary>
        [JSInvokable("OnRowInitFuncHandler")]
        public void OnRowInitFuncHandler(string args)
        {
            if (OnRowInit != null) { 
                OnRowInit(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row with row details is initialized. This callback accepts one parameter - Object which holds the row data and corresponds to the GetRowDetailResult type.
        /// </summary>
        [JSInvokable("OnRowDetailInitFuncHandler")]
        public void OnRowDetailInitFuncHandler(string args)
        {
            if (OnRowDetailInit != null) { 
                OnRowDetailInit(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row with row details is re-created. This callback accepts one parameter - Object which holds the row data and corresponds to the GetRowDetailResult type.
        /// </summary>
        [JSInvokable("OnRowDetailUpdatedFuncHandler")]
        public void OnRowDetailUpdatedFuncHandler(string args)
        {
            if (OnRowDetailUpdated != null) { 
                OnRowDetailUpdated(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row is inserted. This callback accepts two parameters - rowIndex and rowData.
        /// </summary>
        [JSInvokable("OnRowInsertedFuncHandler")]
        public void OnRowInsertedFuncHandler(string args)
        {
            if (OnRowInserted != null) { 
                OnRowInserted(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row is removed. This callback accepts two parameters - rowIndex and removedRow.
        /// </summary>
        [JSInvokable("OnRowRemovedFuncHandler")]
        public void OnRowRemovedFuncHandler(string args)
        {
            if (OnRowRemoved != null) { 
                OnRowRemoved(args);
    	    }
        }
        /// <summary>
        /// Function which can be used to change how a row will be updated. This callback accepts two parameters - rowIndex and newRowData.
        /// </summary>
        [JSInvokable("OnRowUpdateFuncHandler")]
        public void OnRowUpdateFuncHandler(string args)
        {
            if (OnRowUpdate != null) { 
                // The method returns void, so nothing OnRowUpdate computes flows back to JS
                // through this call.
                OnRowUpdate(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a row is updated. This callback accepts four parameters - rowIndex, newRow, oldRow and changes.
        /// </summary>
        [JSInvokable("OnRowUpdatedFuncHandler")]
        public void OnRowUpdatedFuncHandler(string args)
        {
            if (OnRowUpdated != null) { 
                OnRowUpdated(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a column is initialized. This callback accepts one parameter - newColumn.
        /// </summary>
        [JSInvokable("OnColumnInitFuncHandler")]
        public void OnColumnInitFuncHandler(string args)
        {
            if (OnColumnInit != null) { 
                OnColumnInit(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a column is inserted. This callback accepts one parameter - newColumn.
        /// </summary>
        [JSInvokable("OnColumnInsertedFuncHandler")]
        public void OnColumnInsertedFuncHandler(string args)
        {
            if (OnColumnInserted != null) { 
                OnColumnInserted(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a column is removed. This callback accepts two parameters - dataField and removedColumn.
        /// </summary>
        [JSInvokable("OnColumnRemovedFuncHandler")]
        public void OnColumnRemovedFuncHandler(string args)
        {
            if (OnColumnRemoved != null) { 
                OnColumnRemoved(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when a column is updated. This callback accepts three parameters - dataField, newColumn and oldColumn.
        /// </summary>
        [JSInvokable("OnColumnUpdatedFuncHandler")]
        public void OnColumnUpdatedFuncHandler(string args)
        {
            if (OnColumnUpdated != null) { 
                OnColumnUpdated(args);
    	    }
        }
        /// <summary>
        /// Callback function which fires when the added command buttons are clicked. This callback accepts one parameter - Object of type GridCommandEventDetail.
        /// </summary>
        [JSInvokable("OnCommandFuncHandler")]
        public void OnCommandFuncHandler(string args)
        {
            if (OnCommand != null) { 
                // The command payload arrives as raw text; turning it into a typed detail is left
                // to OnCommand.
                OnCommand(args);
    	    }
        }

        /// <summary>
        /// Triggered when the user begins editing.
        /// </summary>
        public event GridBeginEditedEventHandler BeginEdited;

        /// <summary>
        /// Triggered when the user begins editing.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnBeginEdit { get; set; }

        /// <summary>
        /// Triggered when the user begins editing.
        /// </summary>
        [JSInvokable("BeginEditHandler")]
        public async void BeginEditHandler(string args) {
            // The JS payload is parsed into Event with System.Text.Json. It is held as dynamic, so
            // ContainsKey and the indexer bind at run time.
            dynamic eventObj = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
            // Without a detail entry the C# event is not raised, but OnBeginEdit still receives
            // the event object.
            if (eventObj.ContainsKey("detail")) {
                // The detail value is serialized again with System.Text.Json and parsed with
                // Newtonsoft.Json into GridBeginEditEventDetail. This round trip turns the untyped
                // value into a typed object.
                dynamic detail = JsonConvert.DeserializeObject<GridBeginEditEventDetail>((System.Text.Json.JsonSerializer.Serialize(eventObj["detail"])));
                // The typed detail is stored under "Detail" while the raw "detail" entry stays, so
                // OnBeginEdit receivers can read either form.
                eventObj["Detail"] = detail;
                if (this.BeginEdited != null) {                    
                    // BeginEdited subscribers get only Row, Column and Cell from the typed detail.
                    GridBeginEditedEventArgs e = new GridBeginEditedEventArgs() { Row = detail.Row, Column = detail.Column, Cell = detail.Cell };                    
                    this.BeginEdited(this, e);
                }
            }
            
            // The method is async void, so the JS caller does not wait for OnBeginEdit to finish,
            // and an exception it throws is not returned to JS.
            if (OnBeginEdit.HasDelegate) {
                await OnBeginEdit.InvokeAsync(eventObj);
            }
        }
    
        /// <summary>
        /// Triggered when the value is changed.
        /// </summary>
        public event GridChangedEventHandler Changed;

        /// <summary>
        /// Triggered when the value is changed.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
    }
}
