using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// Grid component.
    /// </summary>
    public partial class Grid : BaseComponent, IGridProperties
    {
        /// <summary>
        /// A callback that will be called after a Grid row is initialized.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowInit
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid row detail is initialized.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowDetailInit
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid row detail is updated.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowDetailUpdated
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid row is inserted.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowInserted
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid row is removed.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowRemoved
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called right before a Grid row update.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called right after a Grid row is updated.
        /// </summary>
        [Parameter]
        public System.Action<object> OnRowUpdated
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid column is initialized.
        /// </summary>
        [Parameter]
        public System.Action<object> OnColumnInit
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid column is inserted.
        /// </summary>
        [Parameter]
        public System.Action<object> OnColumnInserted
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid column is removed.
        /// </summary>
        [Parameter]
        public System.Action<object> OnColumnRemoved
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after a Grid column is updated.
        /// </summary>
        [Parameter]
        public System.Action<object> OnColumnUpdated
        {
            get;
            set;
        }

        /// <summary>
        /// A callback that will be called after executing a command provided via cell's 'command' property or when pressing a hotkey for a given command. This property is only applicable when "editing.enabled" is enabled.
        /// </summary>
        [Parameter]
        public System.Action<object> OnCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Enables the grid paging mechanism. If enabled, a Pager will be displayed at the bottom of the Grid. The settings of the pager component are defined in the 'pagerOptions' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("paging")]
        public GridPaging Paging
        {
            get
            {
                // A stored null counts as unset, so after Paging is assigned null the next read
                // creates and stores a fresh default object.
                if (!HasPropertyValue("paging") || GetPropertyValue<GridPaging>("paging") == default)
                {
                    var fieldValue = new GridPaging();
                    // CanSetProperty is switched off while the lazily created default is stored
                    // and then put back to the caller's value, so reading Paging stores a default
                    // object under a different flag state than an explicit assignment does.
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridPaging>("paging", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Forwards each change made inside this paging object to the browser grid. The
                    // key is the owner's name, an underscore and the inner property name: a change
                    // to an inner property "pageSize" is sent as "paging_pageSize".
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        // Enum values are looked up in BaseComponent.EnumMapping and that result
                        // is sent in place of the enum itself. An enum value with no entry in the
                        // mapping makes the indexer throw.
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "paging" + "_" + instancePropertyName, newValue);
                    };

                    // The handler is attached only when the default object is created here. Later
                    // reads find the stored object and return it without attaching another one.
                    return fieldValue;
                }

                return GetPropertyValue<GridPaging>("paging");
            }
            set
            {
                var previousValue = HasPropertyValue("paging") ? GetPropertyValue<GridPaging>("paging") : null;
                SetPropertyValue<GridPaging>("paging", value);

                // A null assignment is stored but gets no change handler. A non-null assignment
                // attaches a handler to the object it is given, unless that object is already the
                // stored one.
                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "paging" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// This object is used to customize the Pager that Grid uses optionally for Paging and displays its items in groups, called 'pages'.
        /// </summary>
        [Parameter]
        [JsonPropertyName("pager")]
        public GridPager Pager
        {
            get
            {
                if (!HasPropertyValue("pager") || GetPropertyValue<GridPager>("pager") == default)
                {
                    var fieldValue = new GridPager();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridPager>("pager", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Pager changes go to the browser grid under "pager_" plus the inner property
                    // name. This key is separate from "paging_", which belongs to the Paging
                    // object.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "pager" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridPager>("pager");
            }
            set
            {
                var previousValue = HasPropertyValue("pager") ? GetPropertyValue<GridPager>("pager") : null;
                SetPropertyValue<GridPager>("pager", value);

                // As with Paging, a null is stored without a handler and each non-null assignment
                // adds another handler.
                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "pager" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Contains various Grid Row detail settings.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rowDetail")]
        public GridRowDetail RowDetail
        {
            get
            {
                if (!HasPropertyValue("rowDetail") || GetPropertyValue<GridRowDetail>("rowDetail") == default)
                {
                    var fieldValue = new GridRowDetail();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridRowDetail>("rowDetail", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Row detail changes go to the browser grid under "rowDetail_" plus the inner
                    // property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "rowDetail" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridRowDetail>("rowDetail");
            }
            set
            {
                var previousValue = HasPropertyValue("rowDetail") ? GetPropertyValue<GridRowDetail>("rowDetail") : null;
                SetPropertyValue<GridRowDetail>("rowDetail", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "rowDetail" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Changes how the Grid handles a larger data source. If set to 'infinite', the scroll container will be extended by the number of rows (rowHeight setting) currently filling the component. The extended scroll container will cause a scrollbar to be displayed to the user. The items in the visible row set accessed by wrapping  (when the user reaches the boundary of the Grid) or using the up or down arrows. Please note that in virtualized mode, two things are required in order for wrapping to work. The first one is that scrolling needs to be set to "virtual" or "infinite". Another thing that's more complicated, is that all rows should be predefined before they are scrolled to. This can be achieved using the 'rows' setting. In JS, it's very simple: mygrid.rows = [/* huge array containing the grid rows () */] and in HTML: &lt;smart-grid id="myGrid" scrolling="virtual" /&gt;
        /// </summary>
        [Parameter]
        [JsonPropertyName("scrolling")]
        public Scrolling Scrolling
        {
            get
            {
                // Before the first render, with nothing stored, this returns the physical mode.
                // After rendering, the stored text is turned back into the enum by looking up
                // "Scrolling." plus that text. A stored "virtual", for example, is looked up as
                // "Scrolling.virtual".
                if (Rendered || HasPropertyValue("scrolling"))
                {
                    var fieldValue = GetPropertyValue<string>("scrolling");
                    return (Scrolling)BaseComponent.EnumMapping["Scrolling." + fieldValue];
                }

                return (Scrolling)BaseComponent.EnumMapping["Scrolling.physical"];
            }
            set
            {
                // When the enum value has an entry in the mapping, its string form is stored,
                // which is what the getter expects to read back after rendering. Otherwise the
                // enum value itself is stored under the same key.
                if (BaseComponent.EnumMapping.ContainsKey(value))
                {
                    var reactValue = (string)BaseComponent.EnumMapping[value];
                    SetPropertyValue<string>("scrolling", reactValue);
                    return;
                }

                SetPropertyValue<Scrolling>("scrolling", value);
            }
        }

        /// <summary>
        /// Provides functionality for the header of the Grid columns.
        /// </summary>
        [Parameter]
        [JsonPropertyName("columnHeader")]
        public GridColumnHeader ColumnHeader
        {
            get
            {
                if (!HasPropertyValue("columnHeader") || GetPropertyValue<GridColumnHeader>("columnHeader") == default)
                {
                    var fieldValue = new GridColumnHeader();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridColumnHeader>("columnHeader", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Column header changes go to the browser grid under "columnHeader_" plus the
                    // inner property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "columnHeader" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridColumnHeader>("columnHeader");
            }
            set
            {
                var previousValue = HasPropertyValue("columnHeader") ? GetPropertyValue<GridColumnHeader>("columnHeader") : null;
                SetPropertyValue<GridColumnHeader>("columnHeader", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "columnHeader" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Provides functionality for the summary row of the Grid.
        /// </summary>
        [Parameter]
        [JsonPropertyName("summaryRow")]
        public GridSummaryRow SummaryRow
        {
            get
            {
                if (!HasPropertyValue("summaryRow") || GetPropertyValue<GridSummaryRow>("summaryRow") == default)
                {
                    var fieldValue = new GridSummaryRow();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridSummaryRow>("summaryRow", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Summary row changes go to the browser grid under "summaryRow_" plus the
                    // inner property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "summaryRow" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridSummaryRow>("summaryRow");
            }
            set
            {
                var previousValue = HasPropertyValue("summaryRow") ? GetPropertyValue<GridSummaryRow>("summaryRow") : null;
                SetPropertyValue<GridSummaryRow>("summaryRow", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "summaryRow" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Provides functionality for a Grouping header that is displayed left to the Grid columns. Each group header's cell represent a group of rows from a given level of Grouping.
        /// </summary>
        [Parameter]
        [JsonPropertyName("groupHeader")]
        public GridGroupHeader GroupHeader
        {
            get
            {
                if (!HasPropertyValue("groupHeader") || GetPropertyValue<GridGroupHeader>("groupHeader") == default)
                {
                    var fieldValue = new GridGroupHeader();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridGroupHeader>("groupHeader", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Group header changes go to the browser grid under "groupHeader_" plus the
                    // inner property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "groupHeader" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridGroupHeader>("groupHeader");
            }
            set
            {
                var previousValue = HasPropertyValue("groupHeader") ? GetPropertyValue<GridGroupHeader>("groupHeader") : null;
                SetPropertyValue<GridGroupHeader>("groupHeader", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "groupHeader" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Provides functionality for the grid header.
        /// </summary>
        [Parameter]
        [JsonPropertyName("header")]
        public GridHeader Header
        {
            get
            {
                if (!HasPropertyValue("header") || GetPropertyValue<GridHeader>("header") == default)
                {
                    var fieldValue = new GridHeader();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridHeader>("header", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Header changes go to the browser grid under "header_" plus the inner
                    // property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "header" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridHeader>("header");
            }
            set
            {
                var previousValue = HasPropertyValue("header") ? GetPropertyValue<GridHeader>("header") : null;
                SetPropertyValue<GridHeader>("header", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "header" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Provides functionality for the grid footer.
        /// </summary>
        [Parameter]
        [JsonPropertyName("footer")]
        public GridFooter Footer
        {
            get
            {
                if (!HasPropertyValue("footer") || GetPropertyValue<GridFooter>("footer") == default)
                {
                    var fieldValue = new GridFooter();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridFooter>("footer", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Footer changes go to the browser grid under "footer_" plus the inner
                    // property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "footer" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridFooter>("footer");
            }
            set
            {
                var previousValue = HasPropertyValue("footer") ? GetPropertyValue<GridFooter>("footer") : null;
                SetPropertyValue<GridFooter>("footer", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "footer" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Switches the grids alignment from left-to-right to  right-to-left for larger languages.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get
            {
                // A plain value, read from and written to the property store with no conversion
                // and no handler.
                return GetPropertyValue<bool>("rightToLeft");
            }
            set
            {
                SetPropertyValue<bool>("rightToLeft", value);
            }
        }

        /// <summary>
        /// When the data source is an array, an observableArray or a callback (in custom data adapter "virtualDataSource" callback), this propper uses this data source. NOTE: Each item should be a JSON object consisting of key: value pairs.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rows")]
        public IEnumerable<IGridRow> Rows
        {
            // Rows is not sent to the browser as a single object with an underscore key. List and
            // ObservableCollection values get per-row change tracking, and other collection types
            // are only stored.
            get
            {
                if (!HasPropertyValue("rows") || GetPropertyValue<IEnumerable<IGridRow>>("rows") == default)
                {
                    // The default is a Collection<GridRow>, which is neither a List nor an
                    // ObservableCollection. No row or collection handlers are attached to it here.
                    var fieldValue = new Collection<GridRow>();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<IEnumerable<IGridRow>>("rows", fieldValue);
                    CanSetProperty = canSetProperty;

                    return fieldValue;
                }

                return GetPropertyValue<IEnumerable<IGridRow>>("rows");
            }
            set
            {
                var previousValue = HasPropertyValue("rows") ? GetPropertyValue<IEnumerable<IGridRow>>("rows") : null;
                SetPropertyValue<IEnumerable<IGridRow>>("rows", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    // Each row in a List gets its own handler. Rows added to the list after this
                    // assignment get none.
                    if (value as List<GridRow> != default)
                    {
                        var fieldValue = value as List<GridRow>;

                        for (var i = 0; i < fieldValue.Count; i++)
                        {
                            fieldValue[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // The row's position is looked up when the change fires, not when
                                // the handler is attached, so the path follows the row if the list
                                // is reordered. A row that is no longer in Rows gives an index of
                                // -1.
                                var index = (Rows as List<GridRow>).IndexOf(sender as GridRow);

                                if (isEnum)
                                {
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }
                                // Changes inside a row use a dotted path made of "rows", the row
                                // index and the inner property name. A change to an inner property
                                // "name" on the fourth row is sent as "rows.3.name".
                                JSRunner.SetPropertyValue(ElementId, "rows" + "." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }

                    if (value as ObservableCollection<GridRow> != default)
                    {
                        var fieldValue = value as ObservableCollection<GridRow>;

                        // Any add, remove, move or replace in an observable collection sends the
                        // whole current Rows value again, rather than only the part that changed.
                        fieldValue.CollectionChanged += (object sender, NotifyCollectionChangedEventArgs args) =>
                        {
                            JSRunner.SetPropertyValue(ElementId, "rows", Rows);
                        };

                        for (var i = 0; i < fieldValue.Count; i++)
                        {
                            // Handlers are attached only to the rows present when the collection
                            // is assigned. Rows inserted later still cause the full resend above,
                            // but changes made inside those rows are not forwarded one by one.
                            fieldValue[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // The position is looked up in Rows when the change fires, so it
                                // reflects inserts and removals made after this assignment.
                                var index = (Rows as ObservableCollection<GridRow>).IndexOf(sender as GridRow);

                                if (isEnum)
                                {
                                    newValue = BaseComponent.EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue(ElementId, "rows" + "." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables row/cell selection.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selection")]
        public GridSelection Selection
        {
            get
            {
                if (!HasPropertyValue("selection") || GetPropertyValue<GridSelection>("selection") == default)
                {
                    var fieldValue = new GridSelection();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridSelection>("selection", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Selection changes go to the browser grid under "selection_" plus the inner
                    // property name, with the same enum translation as the other settings objects.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "selection" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridSelection>("selection");
            }
            set
            {
                var previousValue = HasPropertyValue("selection") ? GetPropertyValue<GridSelection>("selection") : null;
                SetPropertyValue<GridSelection>("selection", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "selection" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }

        /// <summary>
        /// Enables Sorting.
        /// </summary>
        [Parameter]
        [JsonPropertyName("sorting")]
        public GridSorting Sorting
        {
            get
            {
                if (!HasPropertyValue("sorting") || GetPropertyValue<GridSorting>("sorting") == default)
                {
                    var fieldValue = new GridSorting();
                    var canSetProperty = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<GridSorting>("sorting", fieldValue);
                    CanSetProperty = canSetProperty;

                    // Sorting changes go to the browser grid under "sorting_" plus the inner
                    // property name.
                    fieldValue.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "sorting" + "_" + instancePropertyName, newValue);
                    };

                    return fieldValue;
                }

                return GetPropertyValue<GridSorting>("sorting");
            }
            set
            {
                var previousValue = HasPropertyValue("sorting") ? GetPropertyValue<GridSorting>("sorting") : null;
                SetPropertyValue<GridSorting>("sorting", value);

                if (value != default && !ReferenceEquals(value, previousValue))
                {
                    value.PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                    {
                        if (isEnum)
                        {
                            newValue = BaseComponent.EnumMapping[newValue];
                        }
                        JSRunner.SetPropertyValue(ElementId, "sorting" + "_" + instancePropertyName, newValue);
                    };
                }
            }
        }


        /// <summary>
        /// Registers a nested component with this grid. The child is appended in arrival order and
        /// duplicates are not checked for.
        /// </summary>
        protected internal override void AddChild(BaseComponent component)
        {
            Children.Add(component);
            // Asks Blazor to render the grid again so the new child is included in its output.
            StateHasChanged();
        }
    }
}
