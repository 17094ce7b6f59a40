/*
 * Wraps the smart-pivot-table browser element as a Blazor component. Parameters are kept in the
 * base property store under the element's property names, and enum values are turned into the
 * element's strings through the shared EnumMapping table and mapped back when read. On the first
 * render the component initializes the element through JSRunner and subscribes the events and
 * callbacks that have handlers at that moment. The element then calls the JSInvokable handlers,
 * which parse the event JSON and raise C# events and EventCallbacks. Column and formatting edits
 * are pushed by index, and public methods forward commands by ElementId.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using JsonSerializer = System.Text.Json.JsonSerializer;



namespace Smart.Blazor
{
    public partial class PivotTable : Smart.Blazor.BaseComponent, Smart.Blazor.IPivotTableProperties
    {      
        /// <summary>
        /// Serialized under the name "properties". None of the accessors in this class read it;
        /// they all go through GetPropertyValue and SetPropertyValue.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public PivotTable()
        {
            // Each Add inside AddEnumMapping is guarded by ContainsKey, so this call does no harm
            // when an earlier PivotTable instance has already filled the shared table.
            AddEnumMapping();
        }
        /// <summary>
        /// Sets the ordering of the columns when dragged or reordered(only if the dragging / reordering feature is enabled).
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("columnReorder")]
        public bool ColumnReorder
        {
            get 
            { 
                // Plain bool parameters are pass-throughs. The key string is the element's own
                // property name, so renaming it here breaks the link between this parameter and
                // the element.
                return GetPropertyValue<bool>("columnReorder");
            }
            set
            {
                // No EnumMapping step is needed for a bool, so the value is stored exactly as
                // assigned.
                SetPropertyValue("columnReorder", value); 
            }
        }
        /// <summary>
        /// Sets or gets the columns of the Pivot Table. Property type: PivotTableColumn[]
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("columns")]
        public System.Collections.Generic.IEnumerable<Smart.Blazor.IPivotTableColumn> Columns
        {
            get 
            {
                // The store is read only when the key exists. A collection that was never set
                // therefore falls through to the lazy default below, instead of asking the store
                // for a missing key.
                System.Collections.Generic.IEnumerable<Smart.Blazor.IPivotTableColumn> value = HasPropertyValue("columns") ? GetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableColumn>>("columns") : null;
                if (value == null)
                {
                    // The lazy default is a plain Collection, which is neither a List nor an
                    // ObservableCollection. It is stored through SetPropertyValue directly rather
                    // than through this property's setter, so none of the item-change wiring in
                    // the setter is attached to it.
                    value = new Collection<PivotTableColumn>();
                    // CanSetProperty is a static flag on BaseComponent. It is saved here and later
                    // restored to that saved value rather than to a fixed one, so a caller that
                    // had already switched it off still finds it off afterwards.
                    var canSetProperty = BaseComponent.CanSetProperty;
                    BaseComponent.CanSetProperty = false;
                    // The default is stored so that later getter calls return this same instance,
                    // and items added to it remain in the store.
                    SetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableColumn>>("columns", value);
                    BaseComponent.CanSetProperty = canSetProperty;
                }

                return value;
            }
            set
            {
                // The previous value is read before the new one is stored. This lets the reference
                // check below tell a reassignment of the same collection apart from a genuinely
                // new one.
                var previousValue = HasPropertyValue("columns") ? GetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableColumn>>("columns") : null;
                // The new value is stored even when it is null or is the same instance as before.
                // Only the handler wiring that follows depends on those conditions.
                SetPropertyValue("columns", value);
                // Blazor can assign the same parameter object again on a later render. Without the
                // ReferenceEquals test, each such assignment would add another set of handlers to
                // the same items, and one item edit would be sent several times. A null assignment
                // skips the wiring completely.
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    // ObservableCollection derives from Collection and not from List, so at most
                    // one of the two branches runs for any value. Arrays and other enumerable
                    // types get no wiring at all.
                    if (value as List<PivotTableColumn> != null)
                    {
                        var list = value as List<PivotTableColumn>;
                        for(var i = 0; i < list.Count; i++)
                        {
                            // One handler is attached to each item present now. The index is not
                            // captured from i; it is looked up when the event fires. propertyName
                            // and oldValue are ignored, and only the element-side property name
                            // and the new value are sent.
                            list[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // IndexOf searches the current Columns value, cast back to List.
                                // For example, an edit to the item at position 2 whose instance
                                // property name is "summary" is sent under the path
                                // "columns.2.summary".
                                var index = (Columns as List<PivotTableColumn>).IndexOf((PivotTableColumn)sender);
                                if (isEnum)
                                {
                                    // Enum values are converted to the element's strings through
                                    // the enum-keyed entries of EnumMapping. For example,
                                    // PivotTableColumnSummary.Avg becomes "avg". This is why
                                    // AddEnumMapping also registers enums that no PivotTable
                                    // property exposes directly.
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }

                                // Only the one changed field is sent, addressed by its path,
                                // rather than the whole columns array.
                                JSRunner.SetPropertyValue(ElementId, "columns." + index + "." + instancePropertyName, newValue);

                            };
                        }
                    }

                    if (value as ObservableCollection<PivotTableColumn> != null)
                    {
                        var collection = value as ObservableCollection<PivotTableColumn>;
                        // Any change to the observable collection itself resends the whole Columns
                        // value, read when the event fires, under the key "columns".
                        collection.CollectionChanged += (sender, args) =>
                        {
                            JSRunner.SetPropertyValue(ElementId, "columns", Columns);
                        };

                        // Handlers are attached only to items present at assignment time. The
                        // per-item path is built the same way as in the List branch.
                        for(var i = 0; i < collection.Count; i++)
                        {
                            collection[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // Uses the same index lookup as the List branch, but through
                                // ObservableCollection's IndexOf on the current Columns value.
                                var index = (Columns as ObservableCollection<PivotTableColumn>).IndexOf((PivotTableColumn)sender);
                                if (isEnum)
                                {
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }

                                JSRunner.SetPropertyValue(ElementId, "columns." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets or gets whether the column aggregates are visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("columnTotals")]
        public bool ColumnTotals
        {
            get 
            { 
                return GetPropertyValue<bool>("columnTotals");
            }
            set
            {
                SetPropertyValue("columnTotals", value); 
            }
        }
        /// <summary>
        /// Sets or gets the position of the columnTotals(column aggregates).
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("columnTotalsPosition")]
        public Smart.Blazor.PivotTableColumnTotalsPosition ColumnTotalsPosition
        {
            // Before the first render the widget has not reported any value, so the getter returns
            // the documented default when no value was assigned.
            get 
            {
                if (this.Rendered || HasPropertyValue("columnTotalsPosition"))
                {
                    // After render, or once a value has been assigned, the stored string is read.
                    // For example, "far" is prefixed to form "PivotTableColumnTotalsPosition.far",
                    // which maps back to Far. The prefix is needed because "near" and "far" are
                    // also used by two other position enums.
                    var value = GetPropertyValue<string>("columnTotalsPosition");
                    return (PivotTableColumnTotalsPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableColumnTotalsPosition." + value ];
                }
                else
                {
                    return (PivotTableColumnTotalsPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableColumnTotalsPosition.near" ];
                }
            }
            set
            {
                // The setter stores the element's string form: assigning Far looks up "far" and
                // stores that string, which is what the getter later reads back. An enum value
                // with no entry in the table is stored as the raw enum value.
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("columnTotalsPosition", actualValue);
                }
                else
                {
                    SetPropertyValue("columnTotalsPosition", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets the conditional formatting of the Pivot Table. Conditional formatting is applied on numeric column aggregates only.Property type: PivotTableConditionalFormatting[]
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("conditionalFormatting")]
        public System.Collections.Generic.IEnumerable<Smart.Blazor.IPivotTableConditionalFormatting> ConditionalFormatting
        {
            get 
            {
                // Works like the Columns getter: a missing key gets a lazily stored, empty
                // Collection of PivotTableConditionalFormatting, with the static flag saved and
                // restored around the store.
                System.Collections.Generic.IEnumerable<Smart.Blazor.IPivotTableConditionalFormatting> value = HasPropertyValue("conditionalFormatting") ? GetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableConditionalFormatting>>("conditionalFormatting") : null;
                if (value == null)
                {
                    value = new Collection<PivotTableConditionalFormatting>();
                    // The same save-and-restore of the static CanSetProperty flag as in Columns,
                    // so the caller's own setting survives this lazy store.
                    var canSetProperty = BaseComponent.CanSetProperty;
                    BaseComponent.CanSetProperty = false;
                    SetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableConditionalFormatting>>("conditionalFormatting", value);
                    BaseComponent.CanSetProperty = canSetProperty;
                }

                return value;
            }
            set
            {
                // The previous value is captured before the store so the reference guard below can
                // skip the wiring when the same collection is assigned again.
                var previousValue = HasPropertyValue("conditionalFormatting") ? GetPropertyValue<IEnumerable<Smart.Blazor.IPivotTableConditionalFormatting>>("conditionalFormatting") : null;
                SetPropertyValue("conditionalFormatting", value);
                // Uses the same guard as Columns: a null value, or the identical instance, adds no
                // new handlers.
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    if (value as List<PivotTableConditionalFormatting> != null)
                    {
                        var list = value as List<PivotTableConditionalFormatting>;
                        for(var i = 0; i < list.Count; i++)
                        {
                            // For example, a change of the condition on the first rule, with
                            // isEnum set and the value
                            // PivotTableConditionalFormattingCondition.GreaterThan, is sent as
                            // "greaterThan" under the path "conditionalFormatting.0.condition".
                            list[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                var index = (ConditionalFormatting as List<PivotTableConditionalFormatting>).IndexOf((PivotTableConditionalFormatting)sender);
                                if (isEnum)
                                {
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }

                                JSRunner.SetPropertyValue(ElementId, "conditionalFormatting." + index + "." + instancePropertyName, newValue);

                            };
                        }
                    }

                    if (value as ObservableCollection<PivotTableConditionalFormatting> != null)
                    {
                        var collection = value as ObservableCollection<PivotTableConditionalFormatting>;
                        // Any change to the collection itself resends the current
                        // ConditionalFormatting value as a whole under "conditionalFormatting".
                        collection.CollectionChanged += (sender, args) =>
                        {
                            JSRunner.SetPropertyValue(ElementId, "conditionalFormatting", ConditionalFormatting);
                        };

                        for(var i = 0; i < collection.Count; i++)
                        {
                            collection[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // The index is looked up in the current ConditionalFormatting
                                // value when the event fires, not taken from the loop variable.
                                var index = (ConditionalFormatting as ObservableCollection<PivotTableConditionalFormatting>).IndexOf((PivotTableConditionalFormatting)sender);
                                if (isEnum)
                                {
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }

                                JSRunner.SetPropertyValue(ElementId, "conditionalFormatting." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets or gets the Pivot Table data source.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("dataSource")]
        public object DataSource
        {
            get 
            { 
                // Returned as stored; no conversion happens in this getter.
                return GetPropertyValue<object>("dataSource");
            }
            set
            {
                // The value is stored before the collection is watched, so WatchDataSource runs
                // with the new value already in the store.
                SetPropertyValue("dataSource", value);
                // The as cast yields null for anything that is not exactly an
                // ObservableCollection<object>. That includes a List<object>, and also an
                // ObservableCollection of a concrete item type, because generic classes are not
                // covariant. WatchDataSource is called on every assignment, and receives null in
                // those cases.
                WatchDataSource(value as ObservableCollection<object>);
            }
        }
        /// <summary>
        /// Sets whether the sorting feature applies to all rows, having the same group definition, by default.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("defaultSortByRowGroups")]
        public bool DefaultSortByRowGroups
        {
            get 
            { 
                return GetPropertyValue<bool>("defaultSortByRowGroups");
            }
            set
            {
                SetPropertyValue("defaultSortByRowGroups", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the designer is visible. This is an alternative of the side controls feature(sideControls property). While the additional grids may display multiple type of information, the designer can be used to create
        /// and toggle different Pivot Table views. Optionally, the designer can replace the column and row drop down lists that allow users to select a column for filtering and a row for sorting.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("designer")]
        public bool Designer
        {
            get 
            { 
                return GetPropertyValue<bool>("designer");
            }
            set
            {
                SetPropertyValue("designer", value); 
            }
        }
        /// <summary>
        /// Sets or gets the designer position.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("designerPosition")]
        public Smart.Blazor.PivotTableDesignerPosition DesignerPosition
        {
            get 
            {
                // Before the first render, with no value assigned, this reports "far".
                if (this.Rendered || HasPropertyValue("designerPosition"))
                {
                    // This string must be "near" or "far" for the reverse key to be one that
                    // AddEnumMapping registered.
                    var value = GetPropertyValue<string>("designerPosition");
                    return (PivotTableDesignerPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableDesignerPosition." + value ];
                }
                else
                {
                    return (PivotTableDesignerPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableDesignerPosition.far" ];
                }
            }
            set
            {
                // Assigning Near stores "near". Because the value keys are boxed enums,
                // PivotTableDesignerPosition.Near is a different key from the Near member of the
                // two totals-position enums.
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("designerPosition", actualValue);
                }
                else
                {
                    SetPropertyValue("designerPosition", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets the disabled state of the element.
		/// </summary>
        [Parameter]
        public override bool Disabled
        {
            // Overrides the base property and, unlike the other parameters, carries no
            // JsonPropertyName attribute. The store key "disabled" still names the element's
            // property.
            get 
            { 
                return GetPropertyValue<bool>("disabled");
            }
            set
            {
                SetPropertyValue("disabled", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether drilldown feature is enabled.
        /// The drilldown feature enables users to view the underlying data that forms a specific value.The drilldown rows are displayed at their current place in the Pivot Table.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("drillDown")]
        public bool DrillDown
        {
            get 
            { 
                return GetPropertyValue<bool>("drillDown");
            }
            set
            {
                SetPropertyValue("drillDown", value); 
            }
        }
        /// <summary>
        /// Sets or gets the drilldown default export format. Used when the exportConfig.menuItems array does not include exportDataType.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("drillDownDataExport")]
        public Smart.Blazor.PivotTableDrillDownDataExport DrillDownDataExport
        {
            get 
            {
                // Before render, with no value assigned, the default is the member mapped from the
                // string "null". After render a missing export format is looked up as
                // "PivotTableDrillDownDataExport." followed by the widget's string.
                if (this.Rendered || HasPropertyValue("drillDownDataExport"))
                {
                    var value = GetPropertyValue<string>("drillDownDataExport");
                    return (PivotTableDrillDownDataExport)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableDrillDownDataExport." + value ];
                }
                else
                {
                    return (PivotTableDrillDownDataExport)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableDrillDownDataExport.null" ];
                }
            }
            set
            {
                // Null is registered with the four-letter string "null". Assigning Null therefore
                // stores "null", and the getter maps that back through the key
                // "PivotTableDrillDownDataExport.null".
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("drillDownDataExport", actualValue);
                }
                else
                {
                    SetPropertyValue("drillDownDataExport", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets the drilldown export file name.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("drillDownDataExportName")]
        public string DrillDownDataExportName
        {
            get 
            { 
                return GetPropertyValue<string>("drillDownDataExportName");
            }
            set
            {
                SetPropertyValue("drillDownDataExportName", value); 
            }
        }
        /// <summary>
        /// This function is called when drillDown feature invokes.The returning object is sent to the drilldown Table.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> DrillDownTableInit { get; set; }
        /// <summary>
        /// Callback that is called when the 'Click to select' is performed and the default selection is overridden using a custom action.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> DrillDownCustomAction { get; set; }
        /// <summary>
        /// Sets whether the Pivot Table the sort handles can sort the groups by dataField values.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("enableSortByRowGroups")]
        public bool EnableSortByRowGroups
        {
            get 
            { 
                return GetPropertyValue<bool>("enableSortByRowGroups");
            }
            set
            {
                SetPropertyValue("enableSortByRowGroups", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the Pivot Table header will have fixed position and always visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("freezeHeader")]
        public bool FreezeHeader
        {
            get 
            { 
                return GetPropertyValue<bool>("freezeHeader");
            }
            set
            {
                SetPropertyValue("freezeHeader", value); 
            }
        }
        /// <summary>
        /// Callback that is called when the 'Click to select' is performed and the default summary function is overridden using a custom action.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> GetDefaultSummaryFunction { get; set; }
        /// <summary>
        /// Sets or gets whether the grand total column(s) and row(s) are visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("grandTotal")]
        public bool GrandTotal
        {
            get 
            { 
                return GetPropertyValue<bool>("grandTotal");
            }
            set
            {
                SetPropertyValue("grandTotal", value); 
            }
        }
        /// <summary>
        /// Sets or gets the row display mode.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("groupLayout")]
        public Smart.Blazor.PivotTableGroupLayout GroupLayout
        {
            get 
            {
                // Before the first render, with no value assigned, this returns the member for
                // "default".
                if (this.Rendered || HasPropertyValue("groupLayout"))
                {
                    var value = GetPropertyValue<string>("groupLayout");
                    return (PivotTableGroupLayout)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableGroupLayout." + value ];
                }
                else
                {
                    return (PivotTableGroupLayout)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableGroupLayout.default" ];
                }
            }
            set
            {
                // Classic is stored as "classic" and Default as "default"; the getter rebuilds the
                // keys "PivotTableGroupLayout.classic" and "PivotTableGroupLayout.default" from
                // those strings.
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("groupLayout", actualValue);
                }
                else
                {
                    SetPropertyValue("groupLayout", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets whether the cell selection tooltip is hidden.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("hideCellSelectionTooltip")]
        public bool HideCellSelectionTooltip
        {
            get 
            { 
                return GetPropertyValue<bool>("hideCellSelectionTooltip");
            }
            set
            {
                SetPropertyValue("hideCellSelectionTooltip", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether empty row groups are visible. Empty Row Group is a group for which there is no summary value. The summary may be 0 or null depending on the hideZeroValues property value.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("hideEmptyRows")]
        public bool HideEmptyRows
        {
            get 
            { 
                return GetPropertyValue<bool>("hideEmptyRows");
            }
            set
            {
                SetPropertyValue("hideEmptyRows", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the keyboard navigation is enabled.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("keyboardNavigation")]
        public bool KeyboardNavigation
        {
            get 
            { 
                return GetPropertyValue<bool>("keyboardNavigation");
            }
            set
            {
                SetPropertyValue("keyboardNavigation", value); 
            }
        }
        /// <summary>
        /// Declares the value that will be used to replace Pivot Table null and undefined data cell values.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("nullDefaultValue")]
        public int NullDefaultValue
        {
            get 
            { 
                // The property is typed as int, so only whole-number replacement values can be set
                // from .NET.
                return GetPropertyValue<int>("nullDefaultValue");
            }
            set
            {
                SetPropertyValue("nullDefaultValue", value); 
            }
        }
        /// <summary>
        /// This function is called on 'cellRender' event and allows the developer to attach events and modify UI elements when a cell has been rendered.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> OnCellRender { get; set; }
        /// <summary>
        /// This function is called on 'columnRender' event and allows the developer to attach events and modify UI elements when a group has been rendered.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> OnColumnRender { get; set; }
        /// <summary>
        /// This function is called on 'init' event and allows the developer to attach events and modify UI elements when the Pivot Table has been rendered.
		/// </summary>
        [Parameter]
        public System.Action<dynamic> OnInit { get; set; }
        /// <summary>
        /// Defines the element(s) from the root to the text node or descendant having a different text direction.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get 
            { 
                return GetPropertyValue<bool>("rightToLeft");
            }
            set
            {
                SetPropertyValue("rightToLeft", value); 
            }
        }
        /// <summary>
        /// Sets whether the row sorting feature is enabled
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rowSort")]
        public bool RowSort
        {
            get 
            { 
                return GetPropertyValue<bool>("rowSort");
            }
            set
            {
                SetPropertyValue("rowSort", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the row aggregates are visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rowSummary")]
        public bool RowSummary
        {
            get 
            { 
                return GetPropertyValue<bool>("rowSummary");
            }
            set
            {
                SetPropertyValue("rowSummary", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the row subtotals are visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rowTotals")]
        public bool RowTotals
        {
            get 
            { 
                return GetPropertyValue<bool>("rowTotals");
            }
            set
            {
                SetPropertyValue("rowTotals", value); 
            }
        }
        /// <summary>
        /// Sets or gets the position of the Row totals(row subtotals).
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rowTotalsPosition")]
        public Smart.Blazor.PivotTableRowTotalsPosition RowTotalsPosition
        {
            get 
            {
                // Before the first render, with no value assigned, this returns the member for
                // "near". Afterwards it relies on the widget reporting one of the strings
                // registered in AddEnumMapping.
                if (this.Rendered || HasPropertyValue("rowTotalsPosition"))
                {
                    var value = GetPropertyValue<string>("rowTotalsPosition");
                    return (PivotTableRowTotalsPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableRowTotalsPosition." + value ];
                }
                else
                {
                    return (PivotTableRowTotalsPosition)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableRowTotalsPosition.near" ];
                }
            }
            set
            {
                // Far is stored as "far". The getter then reads "far" and forms
                // "PivotTableRowTotalsPosition.far" to return Far.
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("rowTotalsPosition", actualValue);
                }
                else
                {
                    SetPropertyValue("rowTotalsPosition", value);
                }
            }
        }
        /// <summary>
        /// Sets whether selection is enabled and which selection mode is used.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("selection")]
        public bool Selection
        {
            get 
            { 
                return GetPropertyValue<bool>("selection");
            }
            set
            {
                SetPropertyValue("selection", value); 
            }
        }
        /// <summary>
        /// Determines whether the selection mode is 'one' selection, 'many' selections with simple mode, 'many' selectiions with extended mode or 'cell' selections.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("selectionMode")]
        public Smart.Blazor.PivotTableSelectionMode SelectionMode
        {
            get 
            {
                // Before the first render, with no value assigned, this returns Many. After render
                // the widget's string must be one of "many", "extended" or "cell" for the lookup to
                // succeed.
                if (this.Rendered || HasPropertyValue("selectionMode"))
                {
                    var value = GetPropertyValue<string>("selectionMode");
                    return (PivotTableSelectionMode)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableSelectionMode." + value ];
                }
                else
                {
                    return (PivotTableSelectionMode)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableSelectionMode.many" ];
                }
            }
            set
            {
                // Boxed enum values of different enum types never compare equal.
                // PivotTableSelectionMode.Many and PivotTableSortMode.Many are therefore separate
                // entries, even though both map to "many".
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("selectionMode", actualValue);
                }
                else
                {
                    SetPropertyValue("selectionMode", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets the sorting mode.If the mode is set to 'one' or 'many', each column header is sortable.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("sortMode")]
        public Smart.Blazor.PivotTableSortMode SortMode
        {
            get 
            {
                // Before the first render, with no value assigned, this returns None. The live value
                // is mapped back only once the widget exists.
                if (this.Rendered || HasPropertyValue("sortMode"))
                {
                    var value = GetPropertyValue<string>("sortMode");
                    return (PivotTableSortMode)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableSortMode." + value ];
                }
                else
                {
                    return (PivotTableSortMode)Smart.Blazor.BaseComponent.EnumMapping[ "PivotTableSortMode.none" ];
                }
            }
            set
            {
                // For example, One is stored as "one" and read back through
                // "PivotTableSortMode.one". A value outside the table is stored as the raw enum
                // value.
                if (Smart.Blazor.BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var actualValue = Smart.Blazor.BaseComponent.EnumMapping[ value ];
                    SetPropertyValue("sortMode", actualValue);
                }
                else
                {
                    SetPropertyValue("sortMode", value);
                }
            }
        }
        /// <summary>
        /// Sets or gets the theme applied to the element.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        public string Theme
        {
            get 
            { 
                return GetPropertyValue<string>("theme");
            }
            set
            {
                SetPropertyValue("theme", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the toolbar defined in the markup is visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("toolbar")]
        public bool Toolbar
        {
            get 
            { 
                return GetPropertyValue<bool>("toolbar");
            }
            set
            {
                SetPropertyValue("toolbar", value); 
            }
        }
        /// <summary>
        /// Sets or gets whether the tooltips are visible.
		/// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("tooltip")]
        public bool Tooltip
        {
            get 
            { 
                return GetPropertyValue<bool>("tooltip");
            }
            set
            {
                SetPropertyValue("tooltip", value); 
            }
        }



        /// <summary>
        /// Fills the shared static EnumMapping table in both directions for the enums listed below:
        /// each enum value maps to the element's string, and each key made of the enum type name, a
        /// dot and that string maps back to the value. Every Add is guarded by ContainsKey because
        /// the table is shared across instances, and both the constructor and OnAfterRender call
        /// this method.
        /// </summary>
        protected void AddEnumMapping()
        {
            // The same pattern repeats for every member. For example, Center maps to "center", and
            // "PivotTableColumnAlign.center" maps back to Center, which is the key form the
            // getters and the item handlers rely on.
            if (!EnumMapping.ContainsKey(PivotTableColumnAlign.Center))
            {
                EnumMapping.Add(PivotTableColumnAlign.Center, "center");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnAlign.center"))
            {
                EnumMapping.Add("PivotTableColumnAlign.center", PivotTableColumnAlign.Center);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnAlign.Left))
            {
                EnumMapping.Add(PivotTableColumnAlign.Left, "left");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnAlign.left"))
            {
                EnumMapping.Add("PivotTableColumnAlign.left", PivotTableColumnAlign.Left);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnAlign.Right))
            {
                EnumMapping.Add(PivotTableColumnAlign.Right, "right");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnAlign.right"))
            {
                EnumMapping.Add("PivotTableColumnAlign.right", PivotTableColumnAlign.Right);
            }
            // The column data-type and summary enums are not exposed by any PivotTable property.
            // Their enum-keyed entries serve the column item handlers, which convert an enum
            // newValue to its string before sending it.
            if (!EnumMapping.ContainsKey(PivotTableColumnDataType.Boolean))
            {
                EnumMapping.Add(PivotTableColumnDataType.Boolean, "boolean");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnDataType.boolean"))
            {
                EnumMapping.Add("PivotTableColumnDataType.boolean", PivotTableColumnDataType.Boolean);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnDataType.Date))
            {
                EnumMapping.Add(PivotTableColumnDataType.Date, "date");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnDataType.date"))
            {
                EnumMapping.Add("PivotTableColumnDataType.date", PivotTableColumnDataType.Date);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnDataType.Number))
            {
                EnumMapping.Add(PivotTableColumnDataType.Number, "number");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnDataType.number"))
            {
                EnumMapping.Add("PivotTableColumnDataType.number", PivotTableColumnDataType.Number);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnDataType.String))
            {
                EnumMapping.Add(PivotTableColumnDataType.String, "string");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnDataType.string"))
            {
                EnumMapping.Add("PivotTableColumnDataType.string", PivotTableColumnDataType.String);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Avg))
            {
                EnumMapping.Add(PivotTableColumnSummary.Avg, "avg");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.avg"))
            {
                EnumMapping.Add("PivotTableColumnSummary.avg", PivotTableColumnSummary.Avg);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Count))
            {
                EnumMapping.Add(PivotTableColumnSummary.Count, "count");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.count"))
            {
                EnumMapping.Add("PivotTableColumnSummary.count", PivotTableColumnSummary.Count);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Max))
            {
                EnumMapping.Add(PivotTableColumnSummary.Max, "max");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.max"))
            {
                EnumMapping.Add("PivotTableColumnSummary.max", PivotTableColumnSummary.Max);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Median))
            {
                EnumMapping.Add(PivotTableColumnSummary.Median, "median");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.median"))
            {
                EnumMapping.Add("PivotTableColumnSummary.median", PivotTableColumnSummary.Median);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Min))
            {
                EnumMapping.Add(PivotTableColumnSummary.Min, "min");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.min"))
            {
                EnumMapping.Add("PivotTableColumnSummary.min", PivotTableColumnSummary.Min);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Product))
            {
                EnumMapping.Add(PivotTableColumnSummary.Product, "product");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.product"))
            {
                EnumMapping.Add("PivotTableColumnSummary.product", PivotTableColumnSummary.Product);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Stdev))
            {
                EnumMapping.Add(PivotTableColumnSummary.Stdev, "stdev");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.stdev"))
            {
                EnumMapping.Add("PivotTableColumnSummary.stdev", PivotTableColumnSummary.Stdev);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Stdevp))
            {
                EnumMapping.Add(PivotTableColumnSummary.Stdevp, "stdevp");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.stdevp"))
            {
                EnumMapping.Add("PivotTableColumnSummary.stdevp", PivotTableColumnSummary.Stdevp);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Sum))
            {
                EnumMapping.Add(PivotTableColumnSummary.Sum, "sum");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.sum"))
            {
                EnumMapping.Add("PivotTableColumnSummary.sum", PivotTableColumnSummary.Sum);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Var))
            {
                EnumMapping.Add(PivotTableColumnSummary.Var, "var");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.var"))
            {
                EnumMapping.Add("PivotTableColumnSummary.var", PivotTableColumnSummary.Var);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnSummary.Varp))
            {
                EnumMapping.Add(PivotTableColumnSummary.Varp, "varp");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnSummary.varp"))
            {
                EnumMapping.Add("PivotTableColumnSummary.varp", PivotTableColumnSummary.Varp);
            }
            // These strings are the same words used by the designer-position and row-totals enums.
            // The enum type in the value keys, and the type prefix in the string keys, keep the
            // three sets apart.
            if (!EnumMapping.ContainsKey(PivotTableColumnTotalsPosition.Near))
            {
                EnumMapping.Add(PivotTableColumnTotalsPosition.Near, "near");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnTotalsPosition.near"))
            {
                EnumMapping.Add("PivotTableColumnTotalsPosition.near", PivotTableColumnTotalsPosition.Near);
            }
            if (!EnumMapping.ContainsKey(PivotTableColumnTotalsPosition.Far))
            {
                EnumMapping.Add(PivotTableColumnTotalsPosition.Far, "far");
            }

            if (!EnumMapping.ContainsKey("PivotTableColumnTotalsPosition.far"))
            {
                EnumMapping.Add("PivotTableColumnTotalsPosition.far", PivotTableColumnTotalsPosition.Far);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingCondition.Between))
            {
                EnumMapping.Add(PivotTableConditionalFormattingCondition.Between, "between");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingCondition.between"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingCondition.between", PivotTableConditionalFormattingCondition.Between);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingCondition.Equal))
            {
                EnumMapping.Add(PivotTableConditionalFormattingCondition.Equal, "equal");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingCondition.equal"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingCondition.equal", PivotTableConditionalFormattingCondition.Equal);
            }
            // Element strings keep their camel case, for example "greaterThan". The getters build
            // keys from the element's string exactly as received, so the casing in these keys must
            // match it exactly.
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingCondition.GreaterThan))
            {
                EnumMapping.Add(PivotTableConditionalFormattingCondition.GreaterThan, "greaterThan");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingCondition.greaterThan"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingCondition.greaterThan", PivotTableConditionalFormattingCondition.GreaterThan);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingCondition.LessThan))
            {
                EnumMapping.Add(PivotTableConditionalFormattingCondition.LessThan, "lessThan");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingCondition.lessThan"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingCondition.lessThan", PivotTableConditionalFormattingCondition.LessThan);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingCondition.NotEqual))
            {
                EnumMapping.Add(PivotTableConditionalFormattingCondition.NotEqual, "notEqual");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingCondition.notEqual"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingCondition.notEqual", PivotTableConditionalFormattingCondition.NotEqual);
            }
            // Font family members drop the spaces that their strings contain, but the reverse keys
            // keep them. For example, "Courier New" gives the key
            // "PivotTableConditionalFormattingFontFamily.Courier New".
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS, "The default fontFamily as set in CSS");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.The default fontFamily as set in CSS"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.The default fontFamily as set in CSS", PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.Arial))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.Arial, "Arial");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.Arial"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.Arial", PivotTableConditionalFormattingFontFamily.Arial);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.CourierNew))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.CourierNew, "Courier New");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.Courier New"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.Courier New", PivotTableConditionalFormattingFontFamily.CourierNew);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.Georgia))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.Georgia, "Georgia");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.Georgia"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.Georgia", PivotTableConditionalFormattingFontFamily.Georgia);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.TimesNewRoman))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.TimesNewRoman, "Times New Roman");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.Times New Roman"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.Times New Roman", PivotTableConditionalFormattingFontFamily.TimesNewRoman);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontFamily.Verdana))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontFamily.Verdana, "Verdana");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontFamily.Verdana"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontFamily.Verdana", PivotTableConditionalFormattingFontFamily.Verdana);
            }
            // Font size members spell the size out in words, while the strings use digits and a px
            // unit. The reverse key for Eightpx is "PivotTableConditionalFormattingFontSize.8px".
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Eightpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Eightpx, "8px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.8px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.8px", PivotTableConditionalFormattingFontSize.Eightpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Ninepx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Ninepx, "9px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.9px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.9px", PivotTableConditionalFormattingFontSize.Ninepx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Tenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Tenpx, "10px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.10px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.10px", PivotTableConditionalFormattingFontSize.Tenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Elevenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Elevenpx, "11px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.11px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.11px", PivotTableConditionalFormattingFontSize.Elevenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Twelvepx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Twelvepx, "12px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.12px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.12px", PivotTableConditionalFormattingFontSize.Twelvepx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Thirteenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Thirteenpx, "13px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.13px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.13px", PivotTableConditionalFormattingFontSize.Thirteenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Fourtheenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Fourtheenpx, "14px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.14px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.14px", PivotTableConditionalFormattingFontSize.Fourtheenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Fifteenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Fifteenpx, "15px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.15px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.15px", PivotTableConditionalFormattingFontSize.Fifteenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableConditionalFormattingFontSize.Sixteenpx))
            {
                EnumMapping.Add(PivotTableConditionalFormattingFontSize.Sixteenpx, "16px");
            }

            if (!EnumMapping.ContainsKey("PivotTableConditionalFormattingFontSize.16px"))
            {
                EnumMapping.Add("PivotTableConditionalFormattingFontSize.16px", PivotTableConditionalFormattingFontSize.Sixteenpx);
            }
            if (!EnumMapping.ContainsKey(PivotTableDesignerPosition.Near))
            {
                EnumMapping.Add(PivotTableDesignerPosition.Near, "near");
            }

            if (!EnumMapping.ContainsKey("PivotTableDesignerPosition.near"))
            {
                EnumMapping.Add("PivotTableDesignerPosition.near", PivotTableDesignerPosition.Near);
            }
            if (!EnumMapping.ContainsKey(PivotTableDesignerPosition.Far))
            {
                EnumMapping.Add(PivotTableDesignerPosition.Far, "far");
            }

            if (!EnumMapping.ContainsKey("PivotTableDesignerPosition.far"))
            {
                EnumMapping.Add("PivotTableDesignerPosition.far", PivotTableDesignerPosition.Far);
            }
            // Null maps to the string "null" rather than to a null reference. That string key is
            // the one the DrillDownDataExport getter looks up before render.
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Null))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Null, "null");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.null"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.null", PivotTableDrillDownDataExport.Null);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Xlsx))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Xlsx, "xlsx");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.xlsx"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.xlsx", PivotTableDrillDownDataExport.Xlsx);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Pdf))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Pdf, "pdf");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.pdf"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.pdf", PivotTableDrillDownDataExport.Pdf);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Html))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Html, "html");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.html"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.html", PivotTableDrillDownDataExport.Html);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Json))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Json, "json");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.json"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.json", PivotTableDrillDownDataExport.Json);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Csv))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Csv, "csv");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.csv"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.csv", PivotTableDrillDownDataExport.Csv);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Tsv))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Tsv, "tsv");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.tsv"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.tsv", PivotTableDrillDownDataExport.Tsv);
            }
            if (!EnumMapping.ContainsKey(PivotTableDrillDownDataExport.Xml))
            {
                EnumMapping.Add(PivotTableDrillDownDataExport.Xml, "xml");
            }

            if (!EnumMapping.ContainsKey("PivotTableDrillDownDataExport.xml"))
            {
                EnumMapping.Add("PivotTableDrillDownDataExport.xml", PivotTableDrillDownDataExport.Xml);
            }
            if (!EnumMapping.ContainsKey(PivotTableGroupLayout.Classic))
            {
                EnumMapping.Add(PivotTableGroupLayout.Classic, "classic");
            }

            if (!EnumMapping.ContainsKey("PivotTableGroupLayout.classic"))
            {
                EnumMapping.Add("PivotTableGroupLayout.classic", PivotTableGroupLayout.Classic);
            }
            if (!EnumMapping.ContainsKey(PivotTableGroupLayout.Default))
            {
                EnumMapping.Add(PivotTableGroupLayout.Default, "default");
            }

            if (!EnumMapping.ContainsKey("PivotTableGroupLayout.default"))
            {
                EnumMapping.Add("PivotTableGroupLayout.default", PivotTableGroupLayout.Default);
            }
            if (!EnumMapping.ContainsKey(PivotTableRowTotalsPosition.Near))
            {
                EnumMapping.Add(PivotTableRowTotalsPosition.Near, "near");
            }

            if (!EnumMapping.ContainsKey("PivotTableRowTotalsPosition.near"))
            {
                EnumMapping.Add("PivotTableRowTotalsPosition.near", PivotTableRowTotalsPosition.Near);
            }
            if (!EnumMapping.ContainsKey(PivotTableRowTotalsPosition.Far))
            {
                EnumMapping.Add(PivotTableRowTotalsPosition.Far, "far");
            }

            if (!EnumMapping.ContainsKey("PivotTableRowTotalsPosition.far"))
            {
                EnumMapping.Add("PivotTableRowTotalsPosition.far", PivotTableRowTotalsPosition.Far);
            }
            // The selection-mode strings are "many", "extended" and "cell". No "one" member is
            // registered here, even though the SelectionMode summary mentions it.
            if (!EnumMapping.ContainsKey(PivotTableSelectionMode.Many))
            {
                EnumMapping.Add(PivotTableSelectionMode.Many, "many");
            }

            if (!EnumMapping.ContainsKey("PivotTableSelectionMode.many"))
            {
                EnumMapping.Add("PivotTableSelectionMode.many", PivotTableSelectionMode.Many);
            }
            if (!EnumMapping.ContainsKey(PivotTableSelectionMode.Extended))
            {
                EnumMapping.Add(PivotTableSelectionMode.Extended, "extended");
            }

            if (!EnumMapping.ContainsKey("PivotTableSelectionMode.extended"))
            {
                EnumMapping.Add("PivotTableSelectionMode.extended", PivotTableSelectionMode.Extended);
            }
            if (!EnumMapping.ContainsKey(PivotTableSelectionMode.Cell))
            {
                EnumMapping.Add(PivotTableSelectionMode.Cell, "cell");
            }

            if (!EnumMapping.ContainsKey("PivotTableSelectionMode.cell"))
            {
                EnumMapping.Add("PivotTableSelectionMode.cell", PivotTableSelectionMode.Cell);
            }
            if (!EnumMapping.ContainsKey(PivotTableSortMode.None))
            {
                EnumMapping.Add(PivotTableSortMode.None, "none");
            }

            if (!EnumMapping.ContainsKey("PivotTableSortMode.none"))
            {
                EnumMapping.Add("PivotTableSortMode.none", PivotTableSortMode.None);
            }
            if (!EnumMapping.ContainsKey(PivotTableSortMode.One))
            {
                EnumMapping.Add(PivotTableSortMode.One, "one");
            }

            if (!EnumMapping.ContainsKey("PivotTableSortMode.one"))
            {
                EnumMapping.Add("PivotTableSortMode.one", PivotTableSortMode.One);
            }
            // The reverse key "PivotTableSortMode.many" differs from
            // "PivotTableSelectionMode.many" only by its prefix, which is how the two getters stay
            // apart.
            if (!EnumMapping.ContainsKey(PivotTableSortMode.Many))
            {
                EnumMapping.Add(PivotTableSortMode.Many, "many");
            }

            if (!EnumMapping.ContainsKey("PivotTableSortMode.many"))
            {
                EnumMapping.Add("PivotTableSortMode.many", PivotTableSortMode.Many);
            }
        }

        /// <summary>
        /// Walks a property dictionary depth first. It calls Initialize(this) on each IUtility
        /// value it finds, whether held directly or as an item of an enumerable value, and then
        /// walks that object's own Properties. This binds nested settings objects at any depth to
        /// this component. Values that are neither kind, including null, are skipped.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {            
            foreach(var name in properties.Keys)
            {
                // The IUtility test comes first. An IUtility that is also enumerable is
                // initialized as one object, and its items are not walked.
                var property = properties[name] as Smart.Blazor.IUtility;
                if (property != null)
                {
                    // Initialize runs before the recursive walk, so a parent object is bound to
                    // the component before any of its children.
                    property.Initialize(this);
                    this.InitializeStorages(property.Properties);
                }
                else if (properties[name] as IEnumerable<object> != null)
                {
                    // A string does not match here. It is an IEnumerable<char>, and covariance
                    // does not apply to value-type elements, so a string is not an
                    // IEnumerable<object>.
                    var collection = properties[name] as IEnumerable<object>;
                    foreach(var childProperty in collection)
                    {
                        // Items that are not IUtility are left alone, and that includes lists
                        // nested inside the list. Only IUtility items are initialized and walked
                        // further.
                        var child = childProperty as Smart.Blazor.IUtility;
                        if (child != null)
                        {
                            child.Initialize(this);
                            this.InitializeStorages(child.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up the element on the first render only: it marks the component as rendered,
        /// completes the enum and child setup, sends the properties and the enum-name table through
        /// JSRunner.Initialize, and then subscribes events. Later renders do nothing here, so
        /// handlers assigned after the first render are not subscribed by this method.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // One DotNetObjectReference is shared by Initialize and by every handler
                // registration below. The element uses it to call the JSInvokable methods of this
                // instance.
                var dotnetReference = JSRunner.CreateDotNetObjectRef(this);
                // Setting Rendered switches the enum getters from their fixed defaults to reading
                // stored strings. It also tells Dispose that there is an element to remove.
                this.Rendered = true;
                this.AddEnumMapping();
                // Runs before Serialize, so whatever Initialize sets on child objects is already
                // in place when properties is turned into JSON.
                this.InitializeStorages(properties);
                // This is System.Text.Json, through the JsonSerializer alias declared at the top.
                // Newtonsoft is used only for parsing event details.
                var jsonProperties = JsonSerializer.Serialize(properties);

                // The third argument is a JSON object pairing each "EnumType.Member" name with the
                // element's string. The serialized properties and the .NET reference follow it,
                // and oldId is passed alongside the current ElementId.
                JSRunner.Initialize(this.ElementId, oldId, "{\"PivotTableColumnAlign.Center\":\"center\",\"PivotTableColumnAlign.Left\":\"left\",\"PivotTableColumnAlign.Right\":\"right\",\"PivotTableColumnDataType.Boolean\":\"boolean\",\"PivotTableColumnDataType.Date\":\"date\",\"PivotTableColumnDataType.Number\":\"number\",\"PivotTableColumnDataType.String\":\"string\",\"PivotTableColumnSummary.Avg\":\"avg\",\"PivotTableColumnSummary.Count\":\"count\",\"PivotTableColumnSummary.Max\":\"max\",\"PivotTableColumnSummary.Median\":\"median\",\"PivotTableColumnSummary.Min\":\"min\",\"PivotTableColumnSummary.Product\":\"product\",\"PivotTableColumnSummary.Stdev\":\"stdev\",\"PivotTableColumnSummary.Stdevp\":\"stdevp\",\"PivotTableColumnSummary.Sum\":\"sum\",\"PivotTableColumnSummary.Var\":\"var\",\"PivotTableColumnSummary.Varp\":\"varp\",\"PivotTableColumnTotalsPosition.Near\":\"near\",\"PivotTableColumnTotalsPosition.Far\":\"far\",\"PivotTableConditionalFormattingCondition.Between\":\"between\",\"PivotTableConditionalFormattingCondition.Equal\":\"equal\",\"PivotTableConditionalFormattingCondition.GreaterThan\":\"greaterThan\",\"PivotTableConditionalFormattingCondition.LessThan\":\"lessThan\",\"PivotTableConditionalFormattingCondition.NotEqual\":\"notEqual\",\"PivotTableConditionalFormattingFontFamily.ThedefaultfontFamilyassetinCSS\":\"The default fontFamily as set in CSS\",\"PivotTableConditionalFormattingFontFamily.Arial\":\"Arial\",\"PivotTableConditionalFormattingFontFamily.CourierNew\":\"Courier New\",\"PivotTableConditionalFormattingFontFamily.Georgia\":\"Georgia\",\"PivotTableConditionalFormattingFontFamily.TimesNewRoman\":\"Times New Roman\",\"PivotTableConditionalFormattingFontFamily.Verdana\":\"Verdana\",\"PivotTableConditionalFormattingFontSize.Eightpx\":\"8px\",\"PivotTableConditionalFormattingFontSize.Ninepx\":\"9px\",\"PivotTableConditionalFormattingFontSize.Tenpx\":\"10px\",\"PivotTableConditionalFormattingFontSize.Elevenpx\":\"11px\",\"PivotTableConditionalFormattingFontSize.Twelvepx\":\"12px\",\"PivotTableConditionalFormattingFontSize.Thirteenpx\":\"13px\",\"PivotTableConditionalFormattingFontSize.Fourtheenpx\":\"14px\",\"PivotTableConditionalFormattingFontSize.Fifteenpx\":\"15px\",\"PivotTableConditionalFormattingFontSize.Sixteenpx\":\"16px\",\"PivotTableDesignerPosition.Near\":\"near\",\"PivotTableDesignerPosition.Far\":\"far\",\"PivotTableDrillDownDataExport.Null\":null,\"PivotTableDrillDownDataExport.Xlsx\":\"xlsx\",\"PivotTableDrillDownDataExport.Pdf\":\"pdf\",\"PivotTableDrillDownDataExport.Html\":\"html\",\"PivotTableDrillDownDataExport.Json\":\"json\",\"PivotTableDrillDownDataExport.Csv\":\"csv\",\"PivotTableDrillDownDataExport.Tsv\":\"tsv\",\"PivotTableDrillDownDataExport.Xml\":\"xml\",\"PivotTableGroupLayout.Classic\":\"classic\",\"PivotTableGroupLayout.Default\":\"default\",\"PivotTableRowTotalsPosition.Near\":\"near\",\"PivotTableRowTotalsPosition.Far\":\"far\",\"PivotTableSelectionMode.Many\":\"many\",\"PivotTableSelectionMode.Extended\":\"extended\",\"PivotTableSelectionMode.Cell\":\"cell\",\"PivotTableSortMode.None\":\"none\",\"PivotTableSortMode.One\":\"one\",\"PivotTableSortMode.Many\":\"many\"}", jsonProperties, dotnetReference);
                // resize is subscribed unconditionally, whatever handlers the caller supplied.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnetReference);
                // Each element event is subscribed only if its EventCallback parameter has a
                // delegate at first render. The matching C# events, such as CellClicked, are
                // subscribed separately in OnComponentReady.
                if (OnCellClick.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "cellClick", "CellClickHandler", dotnetReference);
                }
                if (OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetReference);
                }
                if (OnColumnClick.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "columnClick", "ColumnClickHandler", dotnetReference);
                }
                if (OnCollapse.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "collapse", "CollapseHandler", dotnetReference);
                }
                if (OnCollapseTotalColumn.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "collapseTotalColumn", "CollapseTotalColumnHandler", dotnetReference);
                }
                if (OnExpand.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "expand", "ExpandHandler", dotnetReference);
                }
                if (OnExpandTotalColumn.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "expandTotalColumn", "ExpandTotalColumnHandler", dotnetReference);
                }
                if (OnFilter.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "filter", "FilterHandler", dotnetReference);
                }
                if (OnSort.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "sort", "SortHandler", dotnetReference);
                }
                // Function-style parameters are registered through AddCallbackHandler rather than
                // AddEventHandler. They are tested against null because they are plain Action
                // delegates, not EventCallbacks.
                if (DrillDownTableInit != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "drillDownTableInit", "DrillDownTableInitFuncHandler", dotnetReference);
                }
                if (DrillDownCustomAction != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "drillDownCustomAction", "DrillDownCustomActionFuncHandler", dotnetReference);
                }
                if (GetDefaultSummaryFunction != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "getDefaultSummaryFunction", "GetDefaultSummaryFunctionFuncHandler", dotnetReference);
                }
                if (OnCellRender != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "onCellRender", "OnCellRenderFuncHandler", dotnetReference);
                }
                if (OnColumnRender != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "onColumnRender", "OnColumnRenderFuncHandler", dotnetReference);
                }
                if (OnInit != null)
                {
                    JSRunner.AddCallbackHandler(ElementId, "onInit", "OnInitFuncHandler", dotnetReference);
                }
            }
        }

        /// <summary>
        /// Called from the element by the name "OnComponentReady". It runs the OnReady parameter
        /// first, then subscribes the element events for each C# event that has subscribers by now.
        /// Subscribers added to these events after this call are not registered by it.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if (this.OnReady != null)
            {
                OnReady(this);
            }

            // A new DotNetObjectReference is created here rather than reusing the one made in
            // OnAfterRender.
            var dotnetReference = JSRunner.CreateDotNetObjectRef(this);
            if (this.CellClicked != null)
            {
                JSRunner.AddEventHandler(ElementId, "cellClick", "CellClickHandler", dotnetReference);
            }
            if (this.Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetReference);
            }
            if (this.ColumnClicked != null)
            {
                JSRunner.AddEventHandler(ElementId, "columnClick", "ColumnClickHandler", dotnetReference);
            }
            if (this.Collapsed != null)
            {
                JSRunner.AddEventHandler(ElementId, "collapse", "CollapseHandler", dotnetReference);
            }
            if (this.CollapseTotalColumned != null)
            {
                JSRunner.AddEventHandler(ElementId, "collapseTotalColumn", "CollapseTotalColumnHandler", dotnetReference);
            }
            if (this.Expanded != null)
            {
                JSRunner.AddEventHandler(ElementId, "expand", "ExpandHandler", dotnetReference);
            }
            if (this.ExpandTotalColumned != null)
            {
                JSRunner.AddEventHandler(ElementId, "expandTotalColumn", "ExpandTotalColumnHandler", dotnetReference);
            }
            if (this.Filtered != null)
            {
                JSRunner.AddEventHandler(ElementId, "filter", "FilterHandler", dotnetReference);
            }
            if (this.Sorted != null)
            {
                JSRunner.AddEventHandler(ElementId, "sort", "SortHandler", dotnetReference);
            }
        }

        protected override void OnInitialized()
        {
            // BeforeRender runs before the base initialization, which in the Blazor lifecycle
            // comes before this instance's first BuildRenderTree.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a rendered component has an element set up through JSRunner.Initialize. Remove
            // is therefore skipped for a component disposed before its first render, while
            // base.Dispose runs in both cases.
            if (disposing && this.Rendered)
            {
                JSRunner.Remove(ElementId);
            }
            
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Receives this component when the element reports that it is ready through
        /// OnComponentReady.
        /// </summary>
        [Parameter]
        public System.Action<PivotTable> OnReady { get; set; }

        /// <summary>
        /// Rendered inside a CascadingValue holding this component, so child components can receive
        /// the PivotTable as a cascading parameter.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }



        /// <summary>
        /// This function is called when drillDown feature invokes.The returning object is sent to the drilldown Table.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("DrillDownTableInitFuncHandler")]
        public void DrillDownTableInitFuncHandler(string args)
        {
             // The JSON text from the element is passed on unparsed. The delegate's dynamic
             // parameter receives a string at run time.
             if (DrillDownTableInit != null)
             {
                DrillDownTableInit(args);
             }
        }
        /// <summary>
        /// Callback that is called when the 'Click to select' is performed and the default selection is overridden using a custom action.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("DrillDownCustomActionFuncHandler")]
        public void DrillDownCustomActionFuncHandler(string args)
        {
             // Uses the same pass-through as DrillDownTableInitFuncHandler. The element reaches it
             // only if DrillDownCustomAction was set at first render.
             if (DrillDownCustomAction != null)
             {
                DrillDownCustomAction(args);
             }
        }
        /// <summary>
        /// Callback that is called when the 'Click to select' is performed and the default summary function is overridden using a custom action.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("GetDefaultSummaryFunctionFuncHandler")]
        public void GetDefaultSummaryFunctionFuncHandler(string args)
        {
             // Registered in OnAfterRender only when GetDefaultSummaryFunction is non-null, so the
             // null test here covers a delegate cleared after registration.
             if (GetDefaultSummaryFunction != null)
             {
                GetDefaultSummaryFunction(args);
             }
        }
        /// <summary>
        /// This function is called on 'cellRender' event and allows the developer to attach events and modify UI elements when a cell has been rendered.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("OnCellRenderFuncHandler")]
        public void OnCellRenderFuncHandler(string args)
        {
             // Receives the cellRender data as a raw JSON string and hands it unchanged to
             // OnCellRender.
             if (OnCellRender != null)
             {
                OnCellRender(args);
             }
        }
        /// <summary>
        /// This function is called on 'columnRender' event and allows the developer to attach events and modify UI elements when a group has been rendered.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("OnColumnRenderFuncHandler")]
        public void OnColumnRenderFuncHandler(string args)
        {
             // Same shape as the other function handlers: the argument string is forwarded as is
             // to OnColumnRender.
             if (OnColumnRender != null)
             {
                OnColumnRender(args);
             }
        }
        /// <summary>
        /// This function is called on 'init' event and allows the developer to attach events and modify UI elements when the Pivot Table has been rendered.
		/// </summary>
        [Microsoft.JSInterop.JSInvokable("OnInitFuncHandler")]
        public void OnInitFuncHandler(string args)
        {
             // Forwards the init data string to OnInit, which is separate from OnReady and from
             // OnComponentReady.
             if (OnInit != null)
             {
                OnInit(args);
             }
        }

        /// <summary>
        /// A plain C# event with typed arguments. It is raised before the OnCellClick callback, and
        /// the element's cellClick is subscribed for it in OnComponentReady.
        /// </summary>
        public event PivotTableCellClickedEventHandler CellClicked;
        /// <summary>
        /// cellClick - Fires when a cell is clicked or tapped. Note: It is functional only in 'cell' selection mode. 'cellClick' event is triggered together with 'cell.click' when mouse click occurs.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnCellClick { get; set; }

        /// <summary>
        /// All the element event handlers below follow this flow. The JSON is parsed into an Event;
        /// if it has a "detail" entry, that entry is re-serialized, read by Newtonsoft into the
        /// typed detail, stored under "Detail", and used to raise the C# event. The EventCallback
        /// is invoked afterwards, whether or not a detail was present.
        /// </summary>
        [Microsoft.JSInterop.JSInvokable("CellClickHandler")]
        public async void CellClickHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                // Round-tripping through a JSON string turns the System.Text.Json value into
                // Newtonsoft's typed detail. Newtonsoft matches property names without regard to
                // case, so "dataField" fills DataField.
                var eventDetail = JsonConvert.DeserializeObject<PivotTableCellClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                // The typed detail is placed in the same Event that is later passed to
                // OnCellClick, so callback handlers can read it from there.
                eventArgs["Detail"] = eventDetail;
                if (this.CellClicked != null)
                {
                    // For example, a detail of {"dataField":"sales","row":{...}} produces
                    // arguments with DataField set to "sales" and Row taken from the parsed row.
                    var eventHandlerArgs = new PivotTableCellClickedEventArgs{DataField = eventDetail.DataField, Row = eventDetail.Row};
                    this.CellClicked(this, eventHandlerArgs);                    
                }
            }

            // Without a delegate the callback is skipped; the C# event above has already been
            // raised by this point.
            if (!OnCellClick.HasDelegate)
            {
                return; 
            }
            // This is an async void method, so it returns to its caller at the first await that
            // does not complete immediately.
            await OnCellClick.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from ChangeHandler with only the detail's Type, before the OnChange callback
        /// runs.
        /// </summary>
        public event PivotTableChangedEventHandler Changed;
        /// <summary>
        /// change - Fires when a property has been changed.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        [Microsoft.JSInterop.JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            // Same flow as CellClickHandler; a change event that has no detail still reaches
            // OnChange, but Changed is not raised for it.
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableChangeEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.Changed != null)
                {
                    // Only Type is copied from the detail into the C# event arguments; the full
                    // detail remains available to OnChange under "Detail".
                    var eventHandlerArgs = new PivotTableChangedEventArgs{Type = eventDetail.Type};
                    this.Changed(this, eventHandlerArgs);                    
                }
            }

            if (!OnChange.HasDelegate)
            {
                return; 
            }
            await OnChange.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from ColumnClickHandler with the clicked column's definition and data field.
        /// </summary>
        public event PivotTableColumnClickedEventHandler ColumnClicked;
        /// <summary>
        /// columnClick - Fires when the toolbar menu column item is clicked on. The toolbar is displayed only if there are row groups.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnColumnClick { get; set; }

        [Microsoft.JSInterop.JSInvokable("ColumnClickHandler")]
        public async void ColumnClickHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableColumnClickEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.ColumnClicked != null)
                {
                    // ColumnDefinition and DataField are copied from the parsed detail; if the
                    // element omits either, the corresponding argument is left at its default.
                    var eventHandlerArgs = new PivotTableColumnClickedEventArgs{ColumnDefinition = eventDetail.ColumnDefinition, DataField = eventDetail.DataField};
                    this.ColumnClicked(this, eventHandlerArgs);                    
                }
            }

            if (!OnColumnClick.HasDelegate)
            {
                return; 
            }
            await OnColumnClick.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from CollapseHandler with the detail's Record.
        /// </summary>
        public event PivotTableCollapsedEventHandler Collapsed;
        /// <summary>
        /// collapse - Fires when a row or column group is collapsed.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnCollapse { get; set; }

        [Microsoft.JSInterop.JSInvokable("CollapseHandler")]
        public async void CollapseHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableCollapseEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.Collapsed != null)
                {
                    // Record is handed over as parsed by Newtonsoft; no conversion to a row type
                    // happens here.
                    var eventHandlerArgs = new PivotTableCollapsedEventArgs{Record = eventDetail.Record};
                    this.Collapsed(this, eventHandlerArgs);                    
                }
            }

            if (!OnCollapse.HasDelegate)
            {
                return; 
            }
            await OnCollapse.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from CollapseTotalColumnHandler with only the column definition.
        /// </summary>
        public event PivotTableCollapseTotalColumnedEventHandler CollapseTotalColumned;
        /// <summary>
        /// collapseTotalColumn - Fires when some of the column totals gets collapsed.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnCollapseTotalColumn { get; set; }

        [Microsoft.JSInterop.JSInvokable("CollapseTotalColumnHandler")]
        public async void CollapseTotalColumnHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableCollapseTotalColumnEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.CollapseTotalColumned != null)
                {
                    // Carries the column definition of the collapsed total; the callback receives
                    // the whole Event with both detail forms.
                    var eventHandlerArgs = new PivotTableCollapseTotalColumnedEventArgs{ColumnDefinition = eventDetail.ColumnDefinition};
                    this.CollapseTotalColumned(this, eventHandlerArgs);                    
                }
            }

            if (!OnCollapseTotalColumn.HasDelegate)
            {
                return; 
            }
            await OnCollapseTotalColumn.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from ExpandHandler with the expanded group's Record.
        /// </summary>
        public event PivotTableExpandedEventHandler Expanded;
        /// <summary>
        /// expand - Fires when a row or column group is expanded.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnExpand { get; set; }

        [Microsoft.JSInterop.JSInvokable("ExpandHandler")]
        public async void ExpandHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableExpandEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.Expanded != null)
                {
                    // Mirrors the collapse handler: only Record goes into the C# event arguments.
                    var eventHandlerArgs = new PivotTableExpandedEventArgs{Record = eventDetail.Record};
                    this.Expanded(this, eventHandlerArgs);                    
                }
            }

            if (!OnExpand.HasDelegate)
            {
                return; 
            }
            await OnExpand.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from ExpandTotalColumnHandler with only the column definition.
        /// </summary>
        public event PivotTableExpandTotalColumnedEventHandler ExpandTotalColumned;
        /// <summary>
        /// expandTotalColumn - Fires when the is some of the column totals gets expanded.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnExpandTotalColumn { get; set; }

        [Microsoft.JSInterop.JSInvokable("ExpandTotalColumnHandler")]
        public async void ExpandTotalColumnHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableExpandTotalColumnEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.ExpandTotalColumned != null)
                {
                    // Same mapping as the collapse-total handler, but for expansion.
                    var eventHandlerArgs = new PivotTableExpandTotalColumnedEventArgs{ColumnDefinition = eventDetail.ColumnDefinition};
                    this.ExpandTotalColumned(this, eventHandlerArgs);                    
                }
            }

            if (!OnExpandTotalColumn.HasDelegate)
            {
                return; 
            }
            await OnExpandTotalColumn.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from FilterHandler with both the action and the current filters.
        /// </summary>
        public event PivotTableFilteredEventHandler Filtered;
        /// <summary>
        /// filter - Fires when a filter is added or removed with addFilter/removeFilter method, as well as when the filters are cleared with clearFilters method.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnFilter { get; set; }

        [Microsoft.JSInterop.JSInvokable("FilterHandler")]
        public async void FilterHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableFilterEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.Filtered != null)
                {
                    // Action and Filters are copied from the detail. This event fires for filter
                    // changes the element reports, including those caused by AddFilter,
                    // RemoveFilter or ClearFilters.
                    var eventHandlerArgs = new PivotTableFilteredEventArgs{Action = eventDetail.Action, Filters = eventDetail.Filters};
                    this.Filtered(this, eventHandlerArgs);                    
                }
            }

            if (!OnFilter.HasDelegate)
            {
                return; 
            }
            await OnFilter.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Raised from SortHandler with the sorted columns reported by the element.
        /// </summary>
        public event PivotTableSortedEventHandler Sorted;
        /// <summary>
        /// sort - Fires when a column's sort order is changed.
		/// </summary>
        [Parameter]
        public EventCallback<Event> OnSort { get; set; }

        [Microsoft.JSInterop.JSInvokable("SortHandler")]
        public async void SortHandler(string args)
        {
            var eventArgs = JsonSerializer.Deserialize<Event>(args);
           if (eventArgs.ContainsKey("detail"))
           {
                var eventDetail = JsonConvert.DeserializeObject<PivotTableSortEventDetail>(JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = eventDetail;
                if (this.Sorted != null)
                {
                    // Columns is taken from the detail as parsed; it is not merged with the
                    // Columns parameter of this component.
                    var eventHandlerArgs = new PivotTableSortedEventArgs{Columns = eventDetail.Columns};
                    this.Sorted(this, eventHandlerArgs);                    
                }
            }

            if (!OnSort.HasDelegate)
            {
                return; 
            }
            await OnSort.InvokeAsync(eventArgs);
        }
    	/// <summary>
    	/// Adds a filter to the Pivot Table. Only one filter can be applied per column.
    	/// </summary>
    	/// <param name="dataField">data field for the filter</param>
    	/// <param name="filter">filter object</param>
    	public void AddFilter(string dataField, object filter)
    	{
    		// Arguments travel as an object array in the element method's parameter order:
    		// dataField first, then the filter object. Nothing is returned to .NET.
    		InvokeMethod(ElementId, "addFilter", new object[]{ dataField, filter});
    	}
        /// <summary>
    	/// Clears the filters of the Pivot Table.It does not clear the Pivot Table selection.
    	/// </summary>
    	public void ClearFilters()
    	{
    		// An empty argument array is still passed, so the element method is called with no
    		// arguments.
    		InvokeMethod(ElementId, "clearFilters", new object[]{ });
    	}
        /// <summary>
    	/// Clears the Pivot Table selection.
    	/// </summary>
    	public void ClearSelection()
    	{
    		InvokeMethod(ElementId, "clearSelection", new object[]{ });
    	}
        /// <summary>
    	/// Clears the sort order of all columns of the Pivot Table.
    	/// </summary>
    	public void ClearSort()
    	{
    		InvokeMethod(ElementId, "clearSort", new object[]{ });
    	}
        /// <summary>
    	/// Collapses all Pivot Table rows.
    	/// </summary>
    	public void CollapseAllRows()
    	{
    		// Affects all rows at once; CollapseRow targets a single row by its id.
    		InvokeMethod(ElementId, "collapseAllRows", new object[]{ });
    	}
        /// <summary>
    	/// Collapses a Pivot Table row.
    	/// </summary>
    	/// <param name="rowId">rowId - The id of the Pivot Table row to be collapsed.</param>
    	public void CollapseRow(object rowId)
    	{
    		// rowId is sent unchanged, as the one argument of the element's collapseRow.
    		InvokeMethod(ElementId, "collapseRow", new object[]{ rowId});
    	}
        /// <summary>
    	/// Expand/Collapses all Pivot Table rows.
    	/// </summary>
    	public void ExpandAllRows()
    	{
    		InvokeMethod(ElementId, "expandAllRows", new object[]{ });
    	}
        /// <summary>
    	/// Expands a Pivot Table row.
    	/// </summary>
    	/// <param name="rowId">The id of the Pivot Table row to be expanded. To calculate and create drilldown information, pass a row which is not expanded and has data.</param>
    	public void ExpandRow(object rowId)
    	{
    		// Forwards rowId as the single argument; the parameter summary above states when
    		// drilldown information is calculated.
    		InvokeMethod(ElementId, "expandRow", new object[]{ rowId});
    	}
        /// <summary>
    	/// Exports Pivot Table data.
    	/// </summary>
    	/// <param name="dataFormat">Export data format. Can be 'xlsx', 'csv', 'html', 'json', 'pdf', 'tsv' or 'xml'.</param>
		/// <returns>value: Selector | pivottable.methods:exportData</returns>
    	public async Task<object> ExportData(string dataFormat)
    	{
    		// InvokeGetMethod is awaited so that the element's return value comes back as object.
    		// This overload sends only the format.
    		return await InvokeGetMethod<object>(ElementId, "exportData", new object[]{ dataFormat});
    	}
        /// <summary>
    	/// Exports Pivot Table data.
    	/// </summary>
    	/// <param name="dataFormat">Export file format. Can be 'xlsx', 'csv', 'html', 'json', 'pdf', 'tsv' or 'xml'.</param>
    	/// <param name="fileName">Export file name. Without extension.</param>
    	/// <param name="callback">The method can be called with a callback as last parameter. In such case the 'export' method will try to return the export string directly using the callback function, rather than saving a file.
    	/// Apart from the export string, the callback function will have the standard export parameters.</param>
		/// <returns>value: Selector | pivottable.methods:exportData</returns>
    	public async Task<object> ExportData(string dataFormat, string fileName, System.Action<object> callback)
    	{
    		// The callback is placed last in the argument array, the position the parameter
    		// summary above gives it.
    		return await InvokeGetMethod<object>(ElementId, "exportData", new object[]{ dataFormat, fileName, callback});
    	}
        /// <summary>
    	/// Gets dynamically created columns.
    	/// </summary>
		/// <returns>value: Object[Array] | pivottable.constructors:PivotTableColumn | pivottable.properties:columns</returns>
    	public async Task<IEnumerable<object>> GetDynamicColumns()
    	{
    		// The result is read as IEnumerable<object>; the items are not converted to
    		// PivotTableColumn.
    		return await InvokeGetMethod<IEnumerable<object>>(ElementId, "getDynamicColumns", new object[]{ });
    	}
        /// <summary>
    	/// Gets Pivot Table selection.
    	/// </summary>
    	public async Task<IEnumerable<object>> GetSelection()
    	{
    		// Returns the selection as IEnumerable<object>, one item per entry reported by the
    		// element.
    		return await InvokeGetMethod<IEnumerable<object>>(ElementId, "getSelection", new object[]{ });
    	}
        /// <summary>
    	/// Refreshes the Pivot Table bindings.
    	/// </summary>
    	public void Refresh()
    	{
    		// Forwarded without arguments; no property values are resent by this call.
    		InvokeMethod(ElementId, "refresh", new object[]{ });
    	}
        /// <summary>
    	/// Removes a filter by column dataField.
    	/// </summary>
    	/// <param name="dataField">data field of the column to unfilter</param>
    	public void RemoveFilter(string dataField)
    	{
    		// Takes only the column's dataField, since one filter per column is the rule described
    		// for AddFilter.
    		InvokeMethod(ElementId, "removeFilter", new object[]{ dataField});
    	}
        /// <summary>
    	/// Selects a Pivot Table cell or a Pivot Table row. Note: In order to select a row 'cell' selection mode should be used.
    	/// </summary>
    	/// <param name="rowId">The Pivot Table row id of the row or cell to be selected.</param>
    	public void Select(IEnumerable<object> rowId)
    	{
    		// rowId is sent as a single array argument, not spread into several arguments.
    		InvokeMethod(ElementId, "select", new object[]{ rowId});
    	}
        /// <summary>
    	/// Selects a Pivot Table cell. If 'cell'selection mode is not set, no cells will be selected, only rows.
    	/// </summary>
    	/// <param name="rowId">The Pivot Table row id of the row or cell to be selected.</param>
    	/// <param name="dataField">The dataField corresponding to the cell to be selected.</param>
    	public void Select(IEnumerable<object> rowId, string dataField)
    	{
    		// Adds dataField as a second argument so the element selects a cell rather than a row.
    		InvokeMethod(ElementId, "select", new object[]{ rowId, dataField});
    	}
        /// <summary>
    	/// Sort the table by a column.
    	/// </summary>
    	/// <param name="columnDefinition">Column definition to sort by. Can be id or dataField.</param>
    	public void SortBy(object columnDefinition)
    	{
    		// columnDefinition may be an id or a dataField; the element receives it as given.
    		InvokeMethod(ElementId, "sortBy", new object[]{ columnDefinition});
    	}
        /// <summary>
    	/// Sort the table by a column and by direction.
    	/// </summary>
    	/// <param name="columnDefinition">Column definition to sort by.</param>
    	/// <param name="sortOrder">Sort order. Can be asc or desc.</param>
    	public void SortBy(object columnDefinition, string sortOrder)
    	{
    		// sortOrder follows columnDefinition as the second argument, in the element method's
    		// order.
    		InvokeMethod(ElementId, "sortBy", new object[]{ columnDefinition, sortOrder});
    	}
        /// <summary>
    	/// Unselects a Pivot Table cell or a Pivot Table row.
    	/// </summary>
    	/// <param name="rowId">The Pivot Table id of the row to be unselected. The cell id is row id + dataField value.</param>
    	public void Unselect(IEnumerable<object> rowId)
    	{
    		// The single-argument form addresses a row; the two-argument overload below addresses
    		// a cell.
    		InvokeMethod(ElementId, "unselect", new object[]{ rowId});
    	}
        /// <summary>
    	/// Unselects a Pivot Table cell.
    	/// </summary>
    	/// <param name="rowId">The Pivot Table id of the row to be unselected. The cell id is row id + dataField value.</param>
    	/// <param name="dataField">The dataField corresponding to the cell to be unselected.</param>
    	public void Unselect(IEnumerable<object> rowId, string dataField)
    	{
    		// The argument order matches Select: rowId first, then dataField.
    		InvokeMethod(ElementId, "unselect", new object[]{ rowId, dataField});
    	}

        /// <summary>
        /// Evaluated once per instance, at construction, from License.Valid. The resulting text
        /// becomes the element's title attribute in BuildRenderTree.
        /// </summary>
        string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";
        /// <summary>
        /// Renders a single smart-pivot-table element with keyboard and click handlers, state and
        /// id attributes, an element reference, and the child content cascaded with this component.
        /// The sequence numbers 0 to 17 are fixed literals that Blazor's diffing matches frames by,
        /// so they must stay constant and distinct when frames are added or moved.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-pivot-table");
            // The handlers are bound through EventCallback.Factory with this component as the
            // receiver.
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            // blazor-state-mode and smart-blazor are plain attributes on the element. The id comes
            // from ElementId, the same value every JSRunner call in this class passes.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            // ElementRef is assigned from the captured element reference.
            __builder.AddElementReferenceCapture(9, __value => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Passes this component as the cascading value. The numbers 11, 12 and 13 are used for
            // the component frame, its Value attribute and its ChildContent attribute, in that
            // order.
            Smart.Blazor.PivotTable.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, __builder2 => {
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
namespace Smart.Blazor
{
    public partial class PivotTable
    {        
        #pragma warning disable 1591

        private static partial class TypeInference
        {
            /// <summary>
            /// A generic helper that takes CascadingValue's type argument from the value passed in;
            /// called with this component, it builds a CascadingValue&lt;PivotTable&gt;. It opens
            /// the component frame, sets Value and ChildContent using the caller's sequence
            /// numbers, and closes the frame before the caller adds its trailing markup.
            /// </summary>
            public static void CreateCascadingValue_0<_TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, _TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
            {
                __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<_TValue>>(seq);
                // The attribute name "Value" must match CascadingValue's parameter name;
                // descendants receive the value as a cascading parameter of a matching type.
                __builder.AddAttribute(__seq0, "Value", __arg0);
                __builder.AddAttribute(__seq1, "ChildContent", __arg1);
                __builder.CloseComponent();
            }
        }
        #pragma warning restore 1591
    }
}
