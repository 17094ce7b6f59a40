/*
 * Wraps the smart-list-box custom element as a Blazor component. Each [Parameter] property reads
 * and writes a named value through the base class's GetPropertyValue and SetPropertyValue. Enum
 * parameters are turned into the element's camelCase strings and back through the shared
 * EnumMapping table, and the public methods forward calls to the element through InvokeMethod or
 * InvokeGetMethod. On the first render, OnAfterRender sets Rendered, initializes nested IUtility
 * objects, serializes the property bag and passes it, with an enum-name table and a .NET object
 * reference, to JSRunner.Initialize; it then adds a resize listener and one listener for each
 * EventCallback that has a delegate. When script calls OnComponentReady, listeners are added for
 * the C# events that have subscribers, and each [JSInvokable] handler parses the event JSON,
 * raises the C# event and then awaits the matching EventCallback.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// No [Parameter] value is kept in a field of this class; each lives in the base component's
    /// storage under a camelCase key. A property's getter and setter are therefore its only link
    /// between Blazor parameters and that storage. The key string passed to both accessors is the
    /// same text as the property's JsonPropertyName, and the three must change together to keep
    /// naming the same element property.
    /// </summary>
    public class ListBox : BaseComponent, IListBoxProperties
    {
        /// <summary>
        /// Blazor assigns [Parameter] properties through their setters when the parent renders, so
        /// a markup attribute such as AllowDrag="true" ends up as
        /// SetPropertyValue&lt;bool&gt;("allowDrag", true). The getter asks the storage for the
        /// same key with the same type argument.
        /// </summary>
        [Parameter]
        [JsonPropertyName("allowDrag")]
        public bool AllowDrag
        {
            get 
            {
                return GetPropertyValue<bool>("allowDrag");
            }
            set
            {
                SetPropertyValue<bool>("allowDrag", value);
            }
        }

        /// <summary>
        /// Kept apart from AllowDrag: neither setter reads or changes the other, so turning one on
        /// leaves the other as it was.
        /// </summary>
        [Parameter]
        [JsonPropertyName("allowDrop")]
        public bool AllowDrop
        {
            get 
            {
                return GetPropertyValue<bool>("allowDrop");
            }
            set
            {
                SetPropertyValue<bool>("allowDrop", value);
            }
        }

        /// <summary>
        /// Stored as given. No range check is applied here, so zero, negative or very large counts
        /// reach the storage unchanged.
        /// </summary>
        [Parameter]
        [JsonPropertyName("alternationCount")]
        public int AlternationCount
        {
            get 
            {
                return GetPropertyValue<int>("alternationCount");
            }
            set
            {
                SetPropertyValue<int>("alternationCount", value);
            }
        }

        /// <summary>
        /// Not checked against AlternationStart or AlternationCount here; this class enforces no
        /// relation among the three values.
        /// </summary>
        [Parameter]
        [JsonPropertyName("alternationEnd")]
        public int AlternationEnd
        {
            get 
            {
                return GetPropertyValue<int>("alternationEnd");
            }
            set
            {
                SetPropertyValue<int>("alternationEnd", value);
            }
        }

        /// <summary>
        /// Like AlternationEnd, a plain int passthrough with no lower or upper bound applied in
        /// this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("alternationStart")]
        public int AlternationStart
        {
            get 
            {
                return GetPropertyValue<int>("alternationStart");
            }
            set
            {
                SetPropertyValue<int>("alternationStart", value);
            }
        }

        /// <summary>
        /// Uses a separate key from Sorted. Setting AutoSort does not touch the "sorted" entry, and
        /// Sorted does not touch this one.
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoSort")]
        public bool AutoSort
        {
            get 
            {
                return GetPropertyValue<bool>("autoSort");
            }
            set
            {
                SetPropertyValue<bool>("autoSort", value);
            }
        }

        /// <summary>
        /// Typed as object, so lists, arrays or other collections can be passed. The getter returns
        /// the stored object as object, and callers must cast it back to the type they put in.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dataSource")]
        public object DataSource
        {
            get 
            {
                return GetPropertyValue<object>("dataSource");
            }
            set
            {
                SetPropertyValue<object>("dataSource", value);
                // Only ObservableCollection<object> is watched. A List<T>, an array, or an
                // ObservableCollection of another element type is sent once and is not pushed
                // again when its contents change.
                // On any add, remove, replace, move or reset, the whole current DataSource
                // is pushed to the element, not just the change.
                WatchDataSource(value as ObservableCollection<object>);
            }
        }

        /// <summary>
        /// Overrides the base member and, unlike the other parameters, has no JsonPropertyName
        /// attribute, yet it reads and writes under the lowercase "disabled" key in the same way.
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get 
            {
                return GetPropertyValue<bool>("disabled");
            }
            set
            {
                SetPropertyValue<bool>("disabled", value);
            }
        }

        /// <summary>
        /// Boolean passthrough under "displayLoadingIndicator". The indicator's text and position
        /// are held by LoadingIndicatorPlaceholder and LoadingIndicatorPosition under their own
        /// keys and are not set here.
        /// </summary>
        [Parameter]
        [JsonPropertyName("displayLoadingIndicator")]
        public bool DisplayLoadingIndicator
        {
            get 
            {
                return GetPropertyValue<bool>("displayLoadingIndicator");
            }
            set
            {
                SetPropertyValue<bool>("displayLoadingIndicator", value);
            }
        }

        /// <summary>
        /// Holds a member name as text, not a delegate. Nothing here checks that the name exists on
        /// the items in DataSource.
        /// </summary>
        [Parameter]
        [JsonPropertyName("displayMember")]
        public string DisplayMember
        {
            get 
            {
                return GetPropertyValue<string>("displayMember");
            }
            set
            {
                SetPropertyValue<string>("displayMember", value);
            }
        }

        /// <summary>
        /// Accepts an array of any length, including null or empty; no element count is enforced
        /// here.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dragOffset")]
        public int[] DragOffset
        {
            get 
            {
                return GetPropertyValue<int[]>("dragOffset");
            }
            set
            {
                SetPropertyValue<int[]>("dragOffset", value);
            }
        }

        /// <summary>
        /// Like every enum parameter in this class, the value is kept in storage as the element's
        /// camelCase string. A write goes through the enum-keyed entries of EnumMapping, and a read
        /// goes through the string-keyed ones.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropAction")]
        public ListBoxDropAction DropAction
        {
            get
            { 
                // Same Rendered split as DropAction. Before render the getter returns a fixed
                // default when no value was set.
                if(Rendered || HasPropertyValue("dropAction"))
                {
                    string dropAction = GetPropertyValue<string>("dropAction");
                    // Example: a stored "copy" builds the key "ListBoxDropAction.copy", which
                    // AddEnumMapping maps to ListBoxDropAction.Copy. Only "copy", "move" and
                    // "none" have such keys for this type.
                    return (ListBoxDropAction)EnumMapping["ListBoxDropAction." + dropAction];
                }
                else
                {
                    // Before the first render there is no element to read, so the getter reports
                    // move as the default when no value was set.
                    return (ListBoxDropAction)EnumMapping["ListBoxDropAction.move"];
                }
            }
            set
            {
              // The enum value itself is the key of the forward entry, so ListBoxDropAction.None
              // looks up "none", and that string is what SetPropertyValue stores.
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("dropAction", val);
              }
              else
              {  
                // Reached only when the mapping has no entry for this member. The raw enum is then
                // stored instead of its string.
                SetPropertyValue<ListBoxDropAction>("dropAction", value);
              }
            }
        }

        /// <summary>
        /// Boolean passthrough. Readonly and Disabled are separate keys and are not combined with
        /// this flag in this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("editable")]
        public bool Editable
        {
            get 
            {
                return GetPropertyValue<bool>("editable");
            }
            set
            {
                SetPropertyValue<bool>("editable", value);
            }
        }

        /// <summary>
        /// Filterable, FilterMode, FilterCallback and FilterInputPlaceholder are four separate
        /// keys; none of their setters reads or changes the others.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterable")]
        public bool Filterable
        {
            get 
            {
                return GetPropertyValue<bool>("filterable");
            }
            set
            {
                SetPropertyValue<bool>("filterable", value);
            }
        }

        /// <summary>
        /// Accepts any object, with no delegate type required and no type check made here.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterCallback")]
        public object FilterCallback
        {
            get 
            {
                return GetPropertyValue<object>("filterCallback");
            }
            set
            {
                SetPropertyValue<object>("filterCallback", value);
            }
        }

        [Parameter]
        [JsonPropertyName("filterMode")]
        public FilterMode FilterMode
        {
            get
            { 
                // Before render, with no value set, this returns containsIgnoreCase. Afterwards it
                // reads the element's string and resolves "FilterMode." plus that string through
                // EnumMapping.
                if(Rendered || HasPropertyValue("filterMode"))
                {
                    string filterMode = GetPropertyValue<string>("filterMode");
                    // Example: "doesNotContainIgnoreCase" builds
                    // "FilterMode.doesNotContainIgnoreCase" and yields
                    // FilterMode.DoesNotContainIgnoreCase. Eleven FilterMode strings are
                    // registered, "custom" among them.
                    return (FilterMode)EnumMapping["FilterMode." + filterMode];
                }
                else
                {
                    return (FilterMode)EnumMapping["FilterMode.containsIgnoreCase"];
                }
            }
            set
            {
              // FilterMode.Custom is stored as "custom", in the same form as the ten comparison
              // modes, so choosing a custom filter changes only the string in storage.
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("filterMode", val);
              }
              else
              {  
                SetPropertyValue<FilterMode>("filterMode", value);
              }
            }
        }

        /// <summary>
        /// Plain text under "filterInputPlaceholder", a separate key from the list-level
        /// Placeholder.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterInputPlaceholder")]
        public string FilterInputPlaceholder
        {
            get 
            {
                return GetPropertyValue<string>("filterInputPlaceholder");
            }
            set
            {
                SetPropertyValue<string>("filterInputPlaceholder", value);
            }
        }

        /// <summary>
        /// Grouped and GroupMember are stored separately; setting GroupMember does not turn Grouped
        /// on in this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("grouped")]
        public bool Grouped
        {
            get 
            {
                return GetPropertyValue<bool>("grouped");
            }
            set
            {
                SetPropertyValue<bool>("grouped", value);
            }
        }

        [Parameter]
        [JsonPropertyName("groupMember")]
        public string GroupMember
        {
            get 
            {
                return GetPropertyValue<string>("groupMember");
            }
            set
            {
                SetPropertyValue<string>("groupMember", value);
            }
        }

        [Parameter]
        [JsonPropertyName("horizontalScrollBarVisibility")]
        public HorizontalScrollBarVisibility HorizontalScrollBarVisibility
        {
            get
            { 
                // Before render, with no value set, this returns auto. Afterwards the element's
                // string is looked up as "HorizontalScrollBarVisibility.<value>".
                if(Rendered || HasPropertyValue("horizontalScrollBarVisibility"))
                {
                    string horizontalScrollBarVisibility = GetPropertyValue<string>("horizontalScrollBarVisibility");
                    // The type prefix separates this "auto" from the "auto" strings of
                    // ListItemMeasureMode and VerticalScrollBarVisibility, all three of which live
                    // in the same EnumMapping table.
                    return (HorizontalScrollBarVisibility)EnumMapping["HorizontalScrollBarVisibility." + horizontalScrollBarVisibility];
                }
                else
                {
                    return (HorizontalScrollBarVisibility)EnumMapping["HorizontalScrollBarVisibility.auto"];
                }
            }
            set
            {
              // HorizontalScrollBarVisibility.Auto and VerticalScrollBarVisibility.Auto are
              // different keys even though both map to "auto", because a boxed enum value equals
              // only a value of the same enum type.
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("horizontalScrollBarVisibility", val);
              }
              else
              {  
                SetPropertyValue<HorizontalScrollBarVisibility>("horizontalScrollBarVisibility", value);
              }
            }
        }

        /// <summary>
        /// Stored as given, with no unit conversion and no minimum applied in this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("incrementalSearchDelay")]
        public int IncrementalSearchDelay
        {
            get 
            {
                return GetPropertyValue<int>("incrementalSearchDelay");
            }
            set
            {
                SetPropertyValue<int>("incrementalSearchDelay", value);
            }
        }

        [Parameter]
        [JsonPropertyName("incrementalSearchMode")]
        public SearchMode IncrementalSearchMode
        {
            get
            { 
                // Before render, with no value set, this returns startsWithIgnoreCase. SearchMode
                // and FilterMode share member strings, so the type prefix is what keeps their
                // EnumMapping keys apart.
                if(Rendered || HasPropertyValue("incrementalSearchMode"))
                {
                    string incrementalSearchMode = GetPropertyValue<string>("incrementalSearchMode");
                    // Example: a stored "startsWith" builds "SearchMode.startsWith" and yields
                    // SearchMode.StartsWith; the same string read by FilterMode would build
                    // "FilterMode.startsWith" instead.
                    return (SearchMode)EnumMapping["SearchMode." + incrementalSearchMode];
                }
                else
                {
                    return (SearchMode)EnumMapping["SearchMode.startsWithIgnoreCase"];
                }
            }
            set
            {
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("incrementalSearchMode", val);
              }
              else
              {  
                SetPropertyValue<SearchMode>("incrementalSearchMode", value);
              }
            }
        }

        /// <summary>
        /// Plain int under "itemHeight". ItemMeasureMode is a separate key and is not consulted
        /// here.
        /// </summary>
        [Parameter]
        [JsonPropertyName("itemHeight")]
        public int ItemHeight
        {
            get 
            {
                return GetPropertyValue<int>("itemHeight");
            }
            set
            {
                SetPropertyValue<int>("itemHeight", value);
            }
        }

        [Parameter]
        [JsonPropertyName("itemMeasureMode")]
        public ListItemMeasureMode ItemMeasureMode
        {
            get
            { 
                // Before render, with no value set, this returns auto. Afterwards the key
                // "ListItemMeasureMode.<value>" must be registered, or the lookup throws.
                if(Rendered || HasPropertyValue("itemMeasureMode"))
                {
                    string itemMeasureMode = GetPropertyValue<string>("itemMeasureMode");
                    // Only "auto" and "precise" have reverse keys for this type, so these are the
                    // only stored strings this getter can turn back into a ListItemMeasureMode.
                    return (ListItemMeasureMode)EnumMapping["ListItemMeasureMode." + itemMeasureMode];
                }
                else
                {
                    return (ListItemMeasureMode)EnumMapping["ListItemMeasureMode.auto"];
                }
            }
            set
            {
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("itemMeasureMode", val);
              }
              else
              {  
                SetPropertyValue<ListItemMeasureMode>("itemMeasureMode", value);
              }
            }
        }

        /// <summary>
        /// Accepts any object as the template; no type or format check is made in this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("itemTemplate")]
        public object ItemTemplate
        {
            get 
            {
                return GetPropertyValue<object>("itemTemplate");
            }
            set
            {
                SetPropertyValue<object>("itemTemplate", value);
            }
        }

        /// <summary>
        /// Text passthrough, stored apart from DisplayLoadingIndicator and
        /// LoadingIndicatorPosition.
        /// </summary>
        [Parameter]
        [JsonPropertyName("loadingIndicatorPlaceholder")]
        public string LoadingIndicatorPlaceholder
        {
            get 
            {
                return GetPropertyValue<string>("loadingIndicatorPlaceholder");
            }
            set
            {
                SetPropertyValue<string>("loadingIndicatorPlaceholder", value);
            }
        }

        [Parameter]
        [JsonPropertyName("loadingIndicatorPosition")]
        public VerticalAlignment LoadingIndicatorPosition
        {
            get
            { 
                // Before render, with no value set, this returns center. Afterwards the value
                // resolves through "VerticalAlignment.<value>".
                if(Rendered || HasPropertyValue("loadingIndicatorPosition"))
                {
                    string loadingIndicatorPosition = GetPropertyValue<string>("loadingIndicatorPosition");
                    // The registered strings for this type are "top", "center" and "bottom". For
                    // example, a stored "bottom" builds "VerticalAlignment.bottom" and yields
                    // VerticalAlignment.Bottom.
                    return (VerticalAlignment)EnumMapping["VerticalAlignment." + loadingIndicatorPosition];
                }
                else
                {
                    return (VerticalAlignment)EnumMapping["VerticalAlignment.center"];
                }
            }
            set
            {
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("loadingIndicatorPosition", val);
              }
              else
              {  
                SetPropertyValue<VerticalAlignment>("loadingIndicatorPosition", value);
              }
            }
        }

        /// <summary>
        /// Text passthrough under "name". It is separate from ElementId, which BuildRenderTree
        /// writes as the element's id.
        /// </summary>
        [Parameter]
        [JsonPropertyName("name")]
        public string Name
        {
            get 
            {
                return GetPropertyValue<string>("name");
            }
            set
            {
                SetPropertyValue<string>("name", value);
            }
        }

        /// <summary>
        /// List-level placeholder, a separate key from FilterInputPlaceholder and
        /// LoadingIndicatorPlaceholder.
        /// </summary>
        [Parameter]
        [JsonPropertyName("placeholder")]
        public string Placeholder
        {
            get 
            {
                return GetPropertyValue<string>("placeholder");
            }
            set
            {
                SetPropertyValue<string>("placeholder", value);
            }
        }

        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly
        {
            get 
            {
                return GetPropertyValue<bool>("readonly");
            }
            set
            {
                SetPropertyValue<bool>("readonly", value);
            }
        }

        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get 
            {
                return GetPropertyValue<bool>("rightToLeft");
            }
            set
            {
                SetPropertyValue<bool>("rightToLeft", value);
            }
        }

        /// <summary>
        /// Read back as an int array from storage. In this class it is not derived from
        /// SelectedValues or Value, and none of the three setters updates the others.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectedIndexes")]
        public int[] SelectedIndexes
        {
            get 
            {
                return GetPropertyValue<int[]>("selectedIndexes");
            }
            set
            {
                SetPropertyValue<int[]>("selectedIndexes", value);
            }
        }

        /// <summary>
        /// String array passthrough, stored apart from SelectedIndexes and with no check that its
        /// entries match any item.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectedValues")]
        public string[] SelectedValues
        {
            get 
            {
                return GetPropertyValue<string[]>("selectedValues");
            }
            set
            {
                SetPropertyValue<string[]>("selectedValues", value);
            }
        }

        [Parameter]
        [JsonPropertyName("selectionMode")]
        public ListSelectionMode SelectionMode
        {
            get
            { 
                // Before render, with no value set, this returns oneOrManyExtended. Afterwards the
                // value resolves through "ListSelectionMode.<value>".
                if(Rendered || HasPropertyValue("selectionMode"))
                {
                    string selectionMode = GetPropertyValue<string>("selectionMode");
                    // Eight ListSelectionMode strings are registered, from "none" to
                    // "radioButton". For example, a stored "checkBox" builds
                    // "ListSelectionMode.checkBox" and yields ListSelectionMode.CheckBox.
                    return (ListSelectionMode)EnumMapping["ListSelectionMode." + selectionMode];
                }
                else
                {
                    return (ListSelectionMode)EnumMapping["ListSelectionMode.oneOrManyExtended"];
                }
            }
            set
            {
              // ListSelectionMode.None and ListBoxDropAction.None both map to "none" without
              // clashing, because their forward keys are enum values of different types.
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("selectionMode", val);
              }
              else
              {  
                SetPropertyValue<ListSelectionMode>("selectionMode", value);
              }
            }
        }

        [Parameter]
        [JsonPropertyName("selectionChangeAction")]
        public ListBoxSelectionChangeAction SelectionChangeAction
        {
            get
            { 
                // Before render, with no value set, this returns release. Afterwards the value
                // resolves through "ListBoxSelectionChangeAction.<value>".
                if(Rendered || HasPropertyValue("selectionChangeAction"))
                {
                    string selectionChangeAction = GetPropertyValue<string>("selectionChangeAction");
                    // Only "press" and "release" are registered for this type; a stored "press"
                    // yields ListBoxSelectionChangeAction.Press.
                    return (ListBoxSelectionChangeAction)EnumMapping["ListBoxSelectionChangeAction." + selectionChangeAction];
                }
                else
                {
                    return (ListBoxSelectionChangeAction)EnumMapping["ListBoxSelectionChangeAction.release"];
                }
            }
            set
            {
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("selectionChangeAction", val);
              }
              else
              {  
                SetPropertyValue<ListBoxSelectionChangeAction>("selectionChangeAction", value);
              }
            }
        }

        /// <summary>
        /// Separate from AutoSort and SortDirection; none of these setters changes the others.
        /// </summary>
        [Parameter]
        [JsonPropertyName("sorted")]
        public bool Sorted
        {
            get 
            {
                return GetPropertyValue<bool>("sorted");
            }
            set
            {
                SetPropertyValue<bool>("sorted", value);
            }
        }

        /// <summary>
        /// A plain string, not an enum, so it bypasses EnumMapping entirely, and any text is stored
        /// and returned unchanged.
        /// </summary>
        [Parameter]
        [JsonPropertyName("sortDirection")]
        public string SortDirection
        {
            get 
            {
                return GetPropertyValue<string>("sortDirection");
            }
            set
            {
                SetPropertyValue<string>("sortDirection", value);
            }
        }

        /// <summary>
        /// Text passthrough under "theme"; no list of accepted names is checked here.
        /// </summary>
        [Parameter]
        [JsonPropertyName("theme")]
        public string Theme
        {
            get 
            {
                return GetPropertyValue<string>("theme");
            }
            set
            {
                SetPropertyValue<string>("theme", value);
            }
        }

        /// <summary>
        /// Plain int with no bounds check here; a value beyond the item count is stored as given.
        /// </summary>
        [Parameter]
        [JsonPropertyName("topVisibleIndex")]
        public int TopVisibleIndex
        {
            get 
            {
                return GetPropertyValue<int>("topVisibleIndex");
            }
            set
            {
                SetPropertyValue<int>("topVisibleIndex", value);
            }
        }

        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get 
            {
                return GetPropertyValue<bool>("unfocusable");
            }
            set
            {
                SetPropertyValue<bool>("unfocusable", value);
            }
        }

        /// <summary>
        /// Object passthrough. This class does not keep it in step with SelectedValues or
        /// SelectedIndexes.
        /// </summary>
        [Parameter]
        [JsonPropertyName("value")]
        public object Value
        {
            get 
            {
                return GetPropertyValue<object>("value");
            }
            set
            {
                SetPropertyValue<object>("value", value);
            }
        }

        /// <summary>
        /// Stored separately from DisplayMember. Both are plain strings, and neither is checked
        /// against the items.
        /// </summary>
        [Parameter]
        [JsonPropertyName("valueMember")]
        public string ValueMember
        {
            get 
            {
                return GetPropertyValue<string>("valueMember");
            }
            set
            {
                SetPropertyValue<string>("valueMember", value);
            }
        }

        [Parameter]
        [JsonPropertyName("verticalScrollBarVisibility")]
        public VerticalScrollBarVisibility VerticalScrollBarVisibility
        {
            get
            { 
                // Before render, with no value set, this returns auto. Afterwards the value
                // resolves through "VerticalScrollBarVisibility.<value>".
                if(Rendered || HasPropertyValue("verticalScrollBarVisibility"))
                {
                    string verticalScrollBarVisibility = GetPropertyValue<string>("verticalScrollBarVisibility");
                    // Example: a stored "hidden" builds "VerticalScrollBarVisibility.hidden" and
                    // yields VerticalScrollBarVisibility.Hidden. The four registered strings are
                    // "auto", "disabled", "hidden" and "visible".
                    return (VerticalScrollBarVisibility)EnumMapping["VerticalScrollBarVisibility." + verticalScrollBarVisibility];
                }
                else
                {
                    return (VerticalScrollBarVisibility)EnumMapping["VerticalScrollBarVisibility.auto"];
                }
            }
            set
            {
              // The forward entry for VerticalScrollBarVisibility.Disabled yields "disabled", the
              // same text as the Disabled property's key. The two are unrelated: one is a stored
              // value, the other a storage key.
              if(EnumMapping.ContainsKey(value))
              {
                  string val = (string)EnumMapping[value];
                  SetPropertyValue<string>("verticalScrollBarVisibility", val);
              }
              else
              {  
                SetPropertyValue<VerticalScrollBarVisibility>("verticalScrollBarVisibility", value);
              }
            }
        }

        /// <summary>
        /// Boolean passthrough. ItemHeight and ItemMeasureMode are separate keys and are not set by
        /// this flag in this class.
        /// </summary>
        [Parameter]
        [JsonPropertyName("virtualized")]
        public bool Virtualized
        {
            get 
            {
                return GetPropertyValue<bool>("virtualized");
            }
            set
            {
                SetPropertyValue<bool>("virtualized", value);
            }
        }
        /// <summary>
        /// A public auto-property, separate from the lowercase properties storage that
        /// OnAfterRender initializes and serializes.
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public ListBox()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Registers each enum member twice in the EnumMapping table. The enum value maps to the
        /// element's camelCase string, which the setters use, and the text "TypeName.camelCase"
        /// maps back to the enum, which the getters use. Every Add sits behind a ContainsKey check,
        /// so calling this again, as OnAfterRender does, leaves existing entries alone and adds
        /// only those still missing.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(ListBoxDropAction.Copy))
            {
                EnumMapping.Add(ListBoxDropAction.Copy, "copy");
            }

            // The reverse key is the type name, a dot and the exact camelCase string the setter
            // stores, which is the text the DropAction getter builds from a stored value.
            if (!EnumMapping.ContainsKey("ListBoxDropAction.copy"))
            {
                EnumMapping.Add("ListBoxDropAction.copy", ListBoxDropAction.Copy);
            }

            if (!EnumMapping.ContainsKey(ListBoxDropAction.Move))
            {
                EnumMapping.Add(ListBoxDropAction.Move, "move");
            }

            if (!EnumMapping.ContainsKey("ListBoxDropAction.move"))
            {
                EnumMapping.Add("ListBoxDropAction.move", ListBoxDropAction.Move);
            }

            if (!EnumMapping.ContainsKey(ListBoxDropAction.None))
            {
                EnumMapping.Add(ListBoxDropAction.None, "none");
            }

            if (!EnumMapping.ContainsKey("ListBoxDropAction.none"))
            {
                EnumMapping.Add("ListBoxDropAction.none", ListBoxDropAction.None);
            }

            // FilterMode and SearchMode register the same ten comparison strings; FilterMode alone
            // adds "custom", registered after the others.
            if (!EnumMapping.ContainsKey(FilterMode.Contains))
            {
                EnumMapping.Add(FilterMode.Contains, "contains");
            }

            if (!EnumMapping.ContainsKey("FilterMode.contains"))
            {
                EnumMapping.Add("FilterMode.contains", FilterMode.Contains);
            }

            if (!EnumMapping.ContainsKey(FilterMode.ContainsIgnoreCase))
            {
                EnumMapping.Add(FilterMode.ContainsIgnoreCase, "containsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("FilterMode.containsIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.containsIgnoreCase", FilterMode.ContainsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(FilterMode.DoesNotContain))
            {
                EnumMapping.Add(FilterMode.DoesNotContain, "doesNotContain");
            }

            if (!EnumMapping.ContainsKey("FilterMode.doesNotContain"))
            {
                EnumMapping.Add("FilterMode.doesNotContain", FilterMode.DoesNotContain);
            }

            if (!EnumMapping.ContainsKey(FilterMode.DoesNotContainIgnoreCase))
            {
                EnumMapping.Add(FilterMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("FilterMode.doesNotContainIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.doesNotContainIgnoreCase", FilterMode.DoesNotContainIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(FilterMode.Equals))
            {
                EnumMapping.Add(FilterMode.Equals, "equals");
            }

            if (!EnumMapping.ContainsKey("FilterMode.equals"))
            {
                EnumMapping.Add("FilterMode.equals", FilterMode.Equals);
            }

            if (!EnumMapping.ContainsKey(FilterMode.EqualsIgnoreCase))
            {
                EnumMapping.Add(FilterMode.EqualsIgnoreCase, "equalsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("FilterMode.equalsIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.equalsIgnoreCase", FilterMode.EqualsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(FilterMode.StartsWith))
            {
                EnumMapping.Add(FilterMode.StartsWith, "startsWith");
            }

            if (!EnumMapping.ContainsKey("FilterMode.startsWith"))
            {
                EnumMapping.Add("FilterMode.startsWith", FilterMode.StartsWith);
            }

            if (!EnumMapping.ContainsKey(FilterMode.StartsWithIgnoreCase))
            {
                EnumMapping.Add(FilterMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("FilterMode.startsWithIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.startsWithIgnoreCase", FilterMode.StartsWithIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(FilterMode.EndsWith))
            {
                EnumMapping.Add(FilterMode.EndsWith, "endsWith");
            }

            if (!EnumMapping.ContainsKey("FilterMode.endsWith"))
            {
                EnumMapping.Add("FilterMode.endsWith", FilterMode.EndsWith);
            }

            if (!EnumMapping.ContainsKey(FilterMode.EndsWithIgnoreCase))
            {
                EnumMapping.Add(FilterMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("FilterMode.endsWithIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.endsWithIgnoreCase", FilterMode.EndsWithIgnoreCase);
            }

            // Custom has a reverse key like the rest, so a stored "custom" reads back as
            // FilterMode.Custom.
            if (!EnumMapping.ContainsKey(FilterMode.Custom))
            {
                EnumMapping.Add(FilterMode.Custom, "custom");
            }

            if (!EnumMapping.ContainsKey("FilterMode.custom"))
            {
                EnumMapping.Add("FilterMode.custom", FilterMode.Custom);
            }

            // The four strings "auto", "disabled", "hidden" and "visible" are registered again
            // further down for VerticalScrollBarVisibility, under that type's own prefix.
            if (!EnumMapping.ContainsKey(HorizontalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(HorizontalScrollBarVisibility.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.auto", HorizontalScrollBarVisibility.Auto);
            }

            if (!EnumMapping.ContainsKey(HorizontalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(HorizontalScrollBarVisibility.Disabled, "disabled");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.disabled", HorizontalScrollBarVisibility.Disabled);
            }

            if (!EnumMapping.ContainsKey(HorizontalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(HorizontalScrollBarVisibility.Hidden, "hidden");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.hidden", HorizontalScrollBarVisibility.Hidden);
            }

            if (!EnumMapping.ContainsKey(HorizontalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(HorizontalScrollBarVisibility.Visible, "visible");
            }

            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.visible", HorizontalScrollBarVisibility.Visible);
            }

            // SearchMode.Contains and FilterMode.Contains are distinct enum keys, so both can map
            // to "contains" in the same table without either Add being skipped by the other's
            // ContainsKey check.
            if (!EnumMapping.ContainsKey(SearchMode.Contains))
            {
                EnumMapping.Add(SearchMode.Contains, "contains");
            }

            if (!EnumMapping.ContainsKey("SearchMode.contains"))
            {
                EnumMapping.Add("SearchMode.contains", SearchMode.Contains);
            }

            if (!EnumMapping.ContainsKey(SearchMode.ContainsIgnoreCase))
            {
                EnumMapping.Add(SearchMode.ContainsIgnoreCase, "containsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("SearchMode.containsIgnoreCase"))
            {
                EnumMapping.Add("SearchMode.containsIgnoreCase", SearchMode.ContainsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(SearchMode.DoesNotContain))
            {
                EnumMapping.Add(SearchMode.DoesNotContain, "doesNotContain");
            }

            if (!EnumMapping.ContainsKey("SearchMode.doesNotContain"))
            {
                EnumMapping.Add("SearchMode.doesNotContain", SearchMode.DoesNotContain);
            }

            if (!EnumMapping.ContainsKey(SearchMode.DoesNotContainIgnoreCase))
            {
                EnumMapping.Add(SearchMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("SearchMode.doesNotContainIgnoreCase"))
            {
                EnumMapping.Add("SearchMode.doesNotContainIgnoreCase", SearchMode.DoesNotContainIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(SearchMode.Equals))
            {
                EnumMapping.Add(SearchMode.Equals, "equals");
            }

            if (!EnumMapping.ContainsKey("SearchMode.equals"))
            {
                EnumMapping.Add("SearchMode.equals", SearchMode.Equals);
            }

            if (!EnumMapping.ContainsKey(SearchMode.EqualsIgnoreCase))
            {
                EnumMapping.Add(SearchMode.EqualsIgnoreCase, "equalsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("SearchMode.equalsIgnoreCase"))
            {
                EnumMapping.Add("SearchMode.equalsIgnoreCase", SearchMode.EqualsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(SearchMode.StartsWith))
            {
                EnumMapping.Add(SearchMode.StartsWith, "startsWith");
            }

            if (!EnumMapping.ContainsKey("SearchMode.startsWith"))
            {
                EnumMapping.Add("SearchMode.startsWith", SearchMode.StartsWith);
            }

            if (!EnumMapping.ContainsKey(SearchMode.StartsWithIgnoreCase))
            {
                EnumMapping.Add(SearchMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("SearchMode.startsWithIgnoreCase"))
            {
                EnumMapping.Add("SearchMode.startsWithIgnoreCase", SearchMode.StartsWithIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(SearchMode.EndsWith))
            {
                EnumMapping.Add(SearchMode.EndsWith, "endsWith");
            }

            if (!EnumMapping.ContainsKey("SearchMode.endsWith"))
            {
                EnumMapping.Add("SearchMode.endsWith", SearchMode.EndsWith);
            }

            if (!EnumMapping.ContainsKey(SearchMode.EndsWithIgnoreCase))
            {
                EnumMapping.Add(SearchMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("SearchMode.endsWithIgnoreCase"))
            {
                EnumMapping.Add("SearchMode.endsWithIgnoreCase", SearchMode.EndsWithIgnoreCase);
            }

            // The third type in the table with an "auto" member. Its reverse key
            // "ListItemMeasureMode.auto" is the one the ItemMeasureMode getter reads before the
            // first render.
            if (!EnumMapping.ContainsKey(ListItemMeasureMode.Auto))
            {
                EnumMapping.Add(ListItemMeasureMode.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("ListItemMeasureMode.auto"))
            {
                EnumMapping.Add("ListItemMeasureMode.auto", ListItemMeasureMode.Auto);
            }

            if (!EnumMapping.ContainsKey(ListItemMeasureMode.Precise))
            {
                EnumMapping.Add(ListItemMeasureMode.Precise, "precise");
            }

            if (!EnumMapping.ContainsKey("ListItemMeasureMode.precise"))
            {
                EnumMapping.Add("ListItemMeasureMode.precise", ListItemMeasureMode.Precise);
            }

            // Alignment strings for LoadingIndicatorPosition. Its pre-render default reads
            // "VerticalAlignment.center", so that entry must stay registered.
            if (!EnumMapping.ContainsKey(VerticalAlignment.Bottom))
            {
                EnumMapping.Add(VerticalAlignment.Bottom, "bottom");
            }

            if (!EnumMapping.ContainsKey("VerticalAlignment.bottom"))
            {
                EnumMapping.Add("VerticalAlignment.bottom", VerticalAlignment.Bottom);
            }

            if (!EnumMapping.ContainsKey(VerticalAlignment.Center))
            {
                EnumMapping.Add(VerticalAlignment.Center, "center");
            }

            if (!EnumMapping.ContainsKey("VerticalAlignment.center"))
            {
                EnumMapping.Add("VerticalAlignment.center", VerticalAlignment.Center);
            }

            if (!EnumMapping.ContainsKey(VerticalAlignment.Top))
            {
                EnumMapping.Add(VerticalAlignment.Top, "top");
            }

            if (!EnumMapping.ContainsKey("VerticalAlignment.top"))
            {
                EnumMapping.Add("VerticalAlignment.top", VerticalAlignment.Top);
            }

            // Eight members are registered for this type. The pre-render default of SelectionMode
            // reads "ListSelectionMode.oneOrManyExtended", which must stay among them.
            if (!EnumMapping.ContainsKey(ListSelectionMode.None))
            {
                EnumMapping.Add(ListSelectionMode.None, "none");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.none"))
            {
                EnumMapping.Add("ListSelectionMode.none", ListSelectionMode.None);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.OneOrManyExtended))
            {
                EnumMapping.Add(ListSelectionMode.OneOrManyExtended, "oneOrManyExtended");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.oneOrManyExtended"))
            {
                EnumMapping.Add("ListSelectionMode.oneOrManyExtended", ListSelectionMode.OneOrManyExtended);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.ZeroOrMany))
            {
                EnumMapping.Add(ListSelectionMode.ZeroOrMany, "zeroOrMany");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.zeroOrMany"))
            {
                EnumMapping.Add("ListSelectionMode.zeroOrMany", ListSelectionMode.ZeroOrMany);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.OneOrMany))
            {
                EnumMapping.Add(ListSelectionMode.OneOrMany, "oneOrMany");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.oneOrMany"))
            {
                EnumMapping.Add("ListSelectionMode.oneOrMany", ListSelectionMode.OneOrMany);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.ZeroOrOne))
            {
                EnumMapping.Add(ListSelectionMode.ZeroOrOne, "zeroOrOne");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.zeroOrOne"))
            {
                EnumMapping.Add("ListSelectionMode.zeroOrOne", ListSelectionMode.ZeroOrOne);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.One))
            {
                EnumMapping.Add(ListSelectionMode.One, "one");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.one"))
            {
                EnumMapping.Add("ListSelectionMode.one", ListSelectionMode.One);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.CheckBox))
            {
                EnumMapping.Add(ListSelectionMode.CheckBox, "checkBox");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.checkBox"))
            {
                EnumMapping.Add("ListSelectionMode.checkBox", ListSelectionMode.CheckBox);
            }

            if (!EnumMapping.ContainsKey(ListSelectionMode.RadioButton))
            {
                EnumMapping.Add(ListSelectionMode.RadioButton, "radioButton");
            }

            if (!EnumMapping.ContainsKey("ListSelectionMode.radioButton"))
            {
                EnumMapping.Add("ListSelectionMode.radioButton", ListSelectionMode.RadioButton);
            }

            // The pre-render default of SelectionChangeAction reads
            // "ListBoxSelectionChangeAction.release", registered just below.
            if (!EnumMapping.ContainsKey(ListBoxSelectionChangeAction.Press))
            {
                EnumMapping.Add(ListBoxSelectionChangeAction.Press, "press");
            }

            if (!EnumMapping.ContainsKey("ListBoxSelectionChangeAction.press"))
            {
                EnumMapping.Add("ListBoxSelectionChangeAction.press", ListBoxSelectionChangeAction.Press);
            }

            if (!EnumMapping.ContainsKey(ListBoxSelectionChangeAction.Release))
            {
                EnumMapping.Add(ListBoxSelectionChangeAction.Release, "release");
            }

            if (!EnumMapping.ContainsKey("ListBoxSelectionChangeAction.release"))
            {
                EnumMapping.Add("ListBoxSelectionChangeAction.release", ListBoxSelectionChangeAction.Release);
            }

            // Mirrors the horizontal entries. The VerticalScrollBarVisibility getter's pre-render
            // default reads "VerticalScrollBarVisibility.auto" from here.
            if (!EnumMapping.ContainsKey(VerticalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(VerticalScrollBarVisibility.Auto, "auto");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.auto", VerticalScrollBarVisibility.Auto);
            }

            if (!EnumMapping.ContainsKey(VerticalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(VerticalScrollBarVisibility.Disabled, "disabled");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.disabled", VerticalScrollBarVisibility.Disabled);
            }

            if (!EnumMapping.ContainsKey(VerticalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(VerticalScrollBarVisibility.Hidden, "hidden");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.hidden", VerticalScrollBarVisibility.Hidden);
            }

            if (!EnumMapping.ContainsKey(VerticalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(VerticalScrollBarVisibility.Visible, "visible");
            }

            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.visible", VerticalScrollBarVisibility.Visible);
            }
        }
        /// <summary>
        /// Walks a property dictionary depth first. A value that is an IUtility gets
        /// Initialize(this), and then its own Properties are walked. A value that is an
        /// IEnumerable&lt;object&gt; has each IUtility element handled the same way, and its other
        /// elements are skipped. Example: a List holding two IUtility objects gets two Initialize
        /// calls, each followed by a walk of that object's Properties.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach(var key in properties.Keys)
            {
                // The as-cast gives null for values that are not IUtility. A null value also fails
                // the IEnumerable<object> test below and is skipped.
                var storage = properties[key] as IUtility;
                if(storage != null) 
                {
                    storage.Initialize(this);
                    // Initialize runs before the recursion, so an object is set up with this
                    // component before any storage nested in its Properties.
                    InitializeStorages(storage.Properties);
                }
                else if(properties[key] is IEnumerable<object>)
                {
                    // Strings and value-type arrays such as int[] are not IEnumerable<object>, so
                    // they never reach this loop. Elements that are themselves sequences but not
                    // IUtility are not descended into.
                    foreach(var item in (properties[key] as IEnumerable<object>))
                    {
                        var storageItem = item as IUtility;
                        if(storageItem != null)
                        {
                            storageItem.Initialize(this);
                            InitializeStorages(storageItem.Properties);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does its work only on the first render; on later renders this method makes no script
        /// calls.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {            
            if(firstRender) 
            {
                // One .NET object reference is created here and shared by Initialize and every
                // AddEventHandler call in this block.
                var currentObject = JSRunner.CreateDotNetObjectRef(this);
                // Set before Initialize and before any listener is added, so from here on the enum
                // getters take the branch that decodes the stored string, even for keys never set.
                Rendered = true;
                // Re-registers the enum pairs before the property bag is turned into JSON; entries
                // the constructor already added stay as they are.
                AddEnumMapping();
                // Nested IUtility values are initialized with this component before serialization,
                // so that step is finished by the time the bag is written as JSON.
                InitializeStorages(properties);
                // Serialized with System.Text.Json, so the stored objects are written by its
                // rules, including JsonPropertyName attributes on their members.
                string props = JsonSerializer.Serialize(properties);
                // The third argument is a fixed JSON object that pairs each PascalCase
                // "Type.Member" name with the element's camelCase string, the same pairs
                // AddEnumMapping registers, so adding an enum member means editing both. props
                // carries the current values, and currentObject lets script reach the
                // [JSInvokable] methods.
                JSRunner.Initialize(ElementId, oldId, "{\"ListBoxDropAction.Copy\":\"copy\",\"ListBoxDropAction.Move\":\"move\",\"ListBoxDropAction.None\":\"none\",\"FilterMode.Contains\":\"contains\",\"FilterMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"FilterMode.DoesNotContain\":\"doesNotContain\",\"FilterMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"FilterMode.Equals\":\"equals\",\"FilterMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"FilterMode.StartsWith\":\"startsWith\",\"FilterMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"FilterMode.EndsWith\":\"endsWith\",\"FilterMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\",\"FilterMode.Custom\":\"custom\",\"HorizontalScrollBarVisibility.Auto\":\"auto\",\"HorizontalScrollBarVisibility.Disabled\":\"disabled\",\"HorizontalScrollBarVisibility.Hidden\":\"hidden\",\"HorizontalScrollBarVisibility.Visible\":\"visible\",\"SearchMode.Contains\":\"contains\",\"SearchMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"SearchMode.DoesNotContain\":\"doesNotContain\",\"SearchMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"SearchMode.Equals\":\"equals\",\"SearchMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"SearchMode.StartsWith\":\"startsWith\",\"SearchMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"SearchMode.EndsWith\":\"endsWith\",\"SearchMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\",\"ListItemMeasureMode.Auto\":\"auto\",\"ListItemMeasureMode.Precise\":\"precise\",\"VerticalAlignment.Bottom\":\"bottom\",\"VerticalAlignment.Center\":\"center\",\"VerticalAlignment.Top\":\"top\",\"ListSelectionMode.None\":\"none\",\"ListSelectionMode.OneOrManyExtended\":\"oneOrManyExtended\",\"ListSelectionMode.ZeroOrMany\":\"zeroOrMany\",\"ListSelectionMode.OneOrMany\":\"oneOrMany\",\"ListSelectionMode.ZeroOrOne\":\"zeroOrOne\",\"ListSelectionMode.One\":\"one\",\"ListSelectionMode.CheckBox\":\"checkBox\",\"ListSelectionMode.RadioButton\":\"radioButton\",\"ListBoxSelectionChangeAction.Press\":\"press\",\"ListBoxSelectionChangeAction.Release\":\"release\",\"VerticalScrollBarVisibility.Auto\":\"auto\",\"VerticalScrollBarVisibility.Disabled\":\"disabled\",\"VerticalScrollBarVisibility.Hidden\":\"hidden\",\"VerticalScrollBarVisibility.Visible\":\"visible\"}", props, currentObject);
                // The resize listener is added on every first render, whether or not any callback
                // is set.
                JSRunner.AddEventHandler(ElementId,"resize", "ResizeHandler", currentObject);

              // Each listener below is added only when its EventCallback parameter already had a
              // delegate at first render; a callback first set later gets no listener from this
              // block. The handler name must equal the method's [JSInvokable] name; for example,
              // "change" reaches "ChangeHandler".
              if(OnBindingComplete.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "bindingComplete", "BindingCompleteHandler", currentObject);
                }

              if(OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", currentObject);
                }

              // dragEnd, dragging and dragStart are registered independently, so setting only
              // OnDragStart adds only the dragStart listener.
              if(OnDragEnd.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", currentObject);
                }

              if(OnDragging.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", currentObject);
                }

              if(OnDragStart.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", currentObject);
                }

              if(OnItemClick.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", currentObject);
                }

              if(OnItemLabelChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "itemLabelChange", "ItemLabelChangeHandler", currentObject);
                }

              if(OnScrollBottomReached.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", currentObject);
                }

              if(OnScrollTopReached.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "scrollTopReached", "ScrollTopReachedHandler", currentObject);
                }

              // The element events are the lowercase "swipeleft" and "swiperight", and the handler
              // names follow that casing as SwipeleftHandler and SwiperightHandler.
              if(OnSwipeleft.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "swipeleft", "SwipeleftHandler", currentObject);
                }

              if(OnSwiperight.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "swiperight", "SwiperightHandler", currentObject);
                }
            } 
        }
        /// <summary>
        /// A plain Action, not an EventCallback, so OnComponentReady invokes it directly and
        /// synchronously, without Blazor's EventCallback dispatch.
        /// </summary>
        [Parameter]
        public Action<ListBox> OnReady {get; set;}
        /// <summary>
        /// Called from script by the name "OnComponentReady". OnReady runs first, so handlers that
        /// subscribe to the C# events inside OnReady are seen by the checks that follow.
        /// Subscriptions made after this method returns are not registered by it.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady() 
        {
            OnReady?.Invoke(this);

          // A new object reference, separate from the one made in OnAfterRender, is shared by the
          // registrations in this method.
          var currentObject = JSRunner.CreateDotNetObjectRef(this);

            // Mirrors the OnAfterRender block, but it tests the C# events for subscribers instead
            // of the EventCallback parameters and uses the same element event and handler names.
            if(BindingCompleted != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "bindingComplete", "BindingCompleteHandler", currentObject);
                }

            if(Changed != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", currentObject);
                }

            if(DragEnded != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", currentObject);
                }

            if(Dragging != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", currentObject);
                }

            if(DragStarted != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", currentObject);
                }

            if(ItemClicked != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", currentObject);
                }

            if(ItemLabelChanged != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "itemLabelChange", "ItemLabelChangeHandler", currentObject);
                }

            if(ScrollBottomReached != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", currentObject);
                }

            if(ScrollTopReached != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "scrollTopReached", "ScrollTopReachedHandler", currentObject);
                }

            if(SwipedLeft != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "swipeleft", "SwipeleftHandler", currentObject);
                }

            if(SwipeRight != null) 
                {                    
                    JSRunner.AddEventHandler(ElementId, "swiperight", "SwiperightHandler", currentObject);
                }
        }

        /// <summary>
        /// JSRunner.BeforeRender is called ahead of the base initialization. Since OnInitialized
        /// precedes the first render, it also runs ahead of OnAfterRender and Initialize.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }        

        /// <summary>
        /// JSRunner.Remove is called only when disposing and only after the first render, so a
        /// component that never rendered makes no script call on disposal; base.Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(Rendered)
                {
                    JSRunner.Remove(ElementId);
                }
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// May be null. AddContent with a null fragment adds nothing, so the list then renders with
        /// no child markup.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent {get; set;}
        /// <summary>
        /// C# event counterpart of OnBindingComplete. Its script listener is added in
        /// OnComponentReady, not in OnAfterRender.
        /// </summary>
        public event ListBoxBindingCompletedEventHandler BindingCompleted;
        [Parameter]
        public EventCallback<Event> OnBindingComplete {get; set;}

        /// <summary>
        /// Parses args but gives BindingCompleted only empty ListBoxBindingCompletedEventArgs; the
        /// parsed Event goes to OnBindingComplete alone. The C# event is raised first and
        /// synchronously, and the callback is then awaited if one is set.
        /// </summary>
        [JSInvokable("BindingCompleteHandler")]
        public async void BindingCompleteHandler(string args) 
        {
            // A malformed args string makes Deserialize throw here, before either listener runs.
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (BindingCompleted != null) 
            {                
                BindingCompleted(this, new ListBoxBindingCompletedEventArgs());
            }
            if(!OnBindingComplete.HasDelegate)
            {
                return;
            }

            await OnBindingComplete.InvokeAsync(obj);
        }

        /// <summary>
        /// Raised from ChangeHandler only when the payload carries a "detail" member.
        /// </summary>
        public event ListBoxChangedEventHandler Changed;
        [Parameter]
        public EventCallback<Event> OnChange {get; set;}

        /// <summary>
        /// Without a "detail" member in the payload, Changed is not raised, but OnChange still
        /// receives the parsed Event. With one, Changed fires first with typed args, and OnChange
        /// is awaited afterwards.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                // The raw detail is written back to JSON text with System.Text.Json and read again
                // with Newtonsoft.Json into ListBoxChangeEventDetail, so member names are matched
                // by Newtonsoft's rules, which ignore case by default.
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxChangeEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                // The typed detail is put on the Event under "Detail" before OnChange is invoked,
                // so OnChange handlers can read it from the Event they receive.
                obj["Detail"] = eventDetail;

                if (Changed != null)
                {
                    // Changed receives its own args object built from the detail's seven members,
                    // including AddedItems and RemovedItems, while OnChange receives the Event
                    // itself.
                    var eventArgs = new ListBoxChangedEventArgs
                    {
                        AddedItems = eventDetail.AddedItems,
                        Disabled = eventDetail.Disabled,
                        Index = eventDetail.Index,
                        Label = eventDetail.Label,
                        RemovedItems = eventDetail.RemovedItems,
                        Selected = eventDetail.Selected,
                        Value = eventDetail.Value
                    };
                    Changed(this, eventArgs);
                }
            }
            if(!OnChange.HasDelegate)
            {
                return;
            }

            await OnChange.InvokeAsync(obj);
        }

        /// <summary>
        /// Raised from DragEndHandler only when the payload carries a "detail" member.
        /// </summary>
        public event ListBoxDragEndedEventHandler DragEnded;
        [Parameter]
        public EventCallback<Event> OnDragEnd {get; set;}

        /// <summary>
        /// Same flow as ChangeHandler: a typed detail when "detail" is present, DragEnded raised
        /// first and OnDragEnd awaited after. OnDragEnd is still invoked when there is no detail.
        /// </summary>
        [JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxDragEndEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                obj["Detail"] = eventDetail;

                if (DragEnded != null)
                {
                    // Sets the container, previous container, target, data, item and original
                    // event; DragStarted receives the same six members.
                    var eventArgs = new ListBoxDragEndedEventArgs
                    {
                        Container = eventDetail.Container,
                        Data = eventDetail.Data,
                        Item = eventDetail.Item,
                        OriginalEvent = eventDetail.OriginalEvent,
                        PreviousContainer = eventDetail.PreviousContainer,
                        Target = eventDetail.Target
                    };
                    DragEnded(this, eventArgs);
                }
            }
            if(!OnDragEnd.HasDelegate)
            {
                return;
            }

            await OnDragEnd.InvokeAsync(obj);
        }

        /// <summary>
        /// Raised from DraggingHandler only when the payload carries a "detail" member.
        /// </summary>
        public event ListBoxDraggingEventHandler Dragging;
        [Parameter]
        public EventCallback<Event> OnDragging {get; set;}

        [JSInvokable("DraggingHandler")]
        public async void DraggingHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxDraggingEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                obj["Detail"] = eventDetail;

                if (Dragging != null)
                {
                    // Dragging args get only Data, Item and OriginalEvent; container and target
                    // members are left unset.
                    var eventArgs = new ListBoxDraggingEventArgs
                    {
                        Data = eventDetail.Data,
                        Item = eventDetail.Item,
                        OriginalEvent = eventDetail.OriginalEvent
                    };
                    Dragging(this, eventArgs);
                }
            }
            if(!OnDragging.HasDelegate)
            {
                return;
            }

            await OnDragging.InvokeAsync(obj);
        }

        public event ListBoxDragStartedEventHandler DragStarted;
        [Parameter]
        public EventCallback<Event> OnDragStart {get; set;}

        /// <summary>
        /// Same flow as DragEndHandler, with ListBoxDragStartEventDetail as the typed detail.
        /// </summary>
        [JSInvokable("DragStartHandler")]
        public async void DragStartHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxDragStartEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                obj["Detail"] = eventDetail;

                if (DragStarted != null)
                {
                    var eventArgs = new ListBoxDragStartedEventArgs
                    {
                        Container = eventDetail.Container,
                        Data = eventDetail.Data,
                        Item = eventDetail.Item,
                        OriginalEvent = eventDetail.OriginalEvent,
                        PreviousContainer = eventDetail.PreviousContainer,
                        Target = eventDetail.Target
                    };
                    DragStarted(this, eventArgs);
                }
            }
            if(!OnDragStart.HasDelegate)
            {
                return;
            }

            await OnDragStart.InvokeAsync(obj);
        }

        /// <summary>
        /// Raised from ItemClickHandler only when the payload carries a "detail" member.
        /// </summary>
        public event ListBoxItemClickedEventHandler ItemClicked;
        [Parameter]
        public EventCallback<Event> OnItemClick {get; set;}

        [JSInvokable("ItemClickHandler")]
        public async void ItemClickHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxItemClickEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                obj["Detail"] = eventDetail;

                if (ItemClicked != null)
                {
                    // Carries the clicked item's Disabled, Index, Label, Selected and Value;
                    // ItemLabelChanged gets the same five members from its own detail type.
                    var eventArgs = new ListBoxItemClickedEventArgs
                    {
                        Disabled = eventDetail.Disabled,
                        Index = eventDetail.Index,
                        Label = eventDetail.Label,
                        Selected = eventDetail.Selected,
                        Value = eventDetail.Value
                    };
                    ItemClicked(this, eventArgs);
                }
            }
            if(!OnItemClick.HasDelegate)
            {
                return;
            }

            await OnItemClick.InvokeAsync(obj);
        }

        public event ListBoxItemLabelChangedEventHandler ItemLabelChanged;
        [Parameter]
        public EventCallback<Event> OnItemLabelChange {get; set;}

        /// <summary>
        /// Same flow as ItemClickHandler, parsing ListBoxItemLabelChangeEventDetail instead.
        /// </summary>
        [JSInvokable("ItemLabelChangeHandler")]
        public async void ItemLabelChangeHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (obj.ContainsKey("detail"))
            {
                var eventDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<ListBoxItemLabelChangeEventDetail>(JsonSerializer.Serialize(obj["detail"]));
                obj["Detail"] = eventDetail;

                if (ItemLabelChanged != null)
                {
                    var eventArgs = new ListBoxItemLabelChangedEventArgs
                    {
                        Selected = eventDetail.Selected,
                        Disabled = eventDetail.Disabled,
                        Index = eventDetail.Index,
                        Label = eventDetail.Label,
                        Value = eventDetail.Value
                    };
                    ItemLabelChanged(this, eventArgs);
                }
            }
            if(!OnItemLabelChange.HasDelegate)
            {
                return;
            }

            await OnItemLabelChange.InvokeAsync(obj);
        }

        /// <summary>
        /// Has no detail to parse, so subscribers get empty ListBoxScrollBottomReachedEventArgs.
        /// </summary>
        public event ListBoxScrollBottomReachedEventHandler ScrollBottomReached;
        [Parameter]
        public EventCallback<Event> OnScrollBottomReached {get; set;}

        /// <summary>
        /// Parses args only for OnScrollBottomReached. ScrollBottomReached is raised before the
        /// callback, whether or not the payload has any detail.
        /// </summary>
        [JSInvokable("ScrollBottomReachedHandler")]
        public async void ScrollBottomReachedHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (ScrollBottomReached != null) 
            {                
                ScrollBottomReached(this, new ListBoxScrollBottomReachedEventArgs());
            }
            if(!OnScrollBottomReached.HasDelegate)
            {
                return;
            }

            await OnScrollBottomReached.InvokeAsync(obj);
        }

        public event ListBoxScrollTopReachedEventHandler ScrollTopReached;
        [Parameter]
        public EventCallback<Event> OnScrollTopReached {get; set;}

        /// <summary>
        /// Same flow as ScrollBottomReachedHandler, for the top edge, with empty
        /// ListBoxScrollTopReachedEventArgs.
        /// </summary>
        [JSInvokable("ScrollTopReachedHandler")]
        public async void ScrollTopReachedHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (ScrollTopReached != null) 
            {                
                ScrollTopReached(this, new ListBoxScrollTopReachedEventArgs());
            }
            if(!OnScrollTopReached.HasDelegate)
            {
                return;
            }

            await OnScrollTopReached.InvokeAsync(obj);
        }

        /// <summary>
        /// The C# event is SwipedLeft, while the parameter is OnSwipeleft and the handler
        /// SwipeleftHandler; all three belong to the "swipeleft" element event.
        /// </summary>
        public event ListBoxSwipedLeftEventHandler SwipedLeft;
        [Parameter]
        public EventCallback<Event> OnSwipeleft {get; set;}

        /// <summary>
        /// Raises SwipedLeft with empty args, then awaits OnSwipeleft with the parsed Event if a
        /// delegate is set.
        /// </summary>
        [JSInvokable("SwipeleftHandler")]
        public async void SwipeleftHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (SwipedLeft != null) 
            {                
                SwipedLeft(this, new ListBoxSwipedLeftEventArgs());
            }
            if(!OnSwipeleft.HasDelegate)
            {
                return;
            }

            await OnSwipeleft.InvokeAsync(obj);
        }

        /// <summary>
        /// Named SwipeRight, unlike SwipedLeft, while its parameter is OnSwiperight; both serve the
        /// "swiperight" element event.
        /// </summary>
        public event ListBoxSwipeRightEventHandler SwipeRight;
        [Parameter]
        public EventCallback<Event> OnSwiperight {get; set;}

        /// <summary>
        /// Same flow as SwipeleftHandler, for the right swipe.
        /// </summary>
        [JSInvokable("SwiperightHandler")]
        public async void SwiperightHandler(string args) 
        {
            var obj = JsonSerializer.Deserialize<Event>(args);

            if (SwipeRight != null) 
            {                
                SwipeRight(this, new ListBoxSwipeRightEventArgs());
            }
            if(!OnSwiperight.HasDelegate)
            {
                return;
            }

            await OnSwiperight.InvokeAsync(obj);
        }
        /// <summary>
        /// Awaits InvokeGetMethod on ElementId and returns the result as object, passing node
        /// through unchanged. InsertBefore and RemoveChild follow the same pattern.
        /// </summary>
        public async Task<object> AppendChild(object node)
        {
            return await InvokeGetMethod<object>(ElementId, "appendChild", node);
        }
        /// <summary>
        /// InvokeMethod returns nothing here, so ClearItems and the other void methods below give
        /// the caller nothing to await.
        /// </summary>
        public void ClearItems()
        {
            InvokeMethod(ElementId, "clearItems");
        }
        public void ClearSelection()
        {
            InvokeMethod(ElementId, "clearSelection");
        }
        /// <summary>
        /// item is passed as given; this class does not check that it belongs to the list.
        /// </summary>
        public void EnsureVisible(object item)
        {
            InvokeMethod(ElementId, "ensureVisible", item);
        }
        /// <summary>
        /// Looks up by value text and returns the element's answer as object, which the caller must
        /// cast.
        /// </summary>
        public async Task<object> GetItem(string value)
        {
            return await InvokeGetMethod<object>(ElementId, "getItem", value);
        }
        /// <summary>
        /// Turns each returned entry into a GetItemsStruct that holds only its label and value, in
        /// the order received. The awaited result must be a List&lt;object&gt;, since the loop
        /// reads Count and indexes into it.
        /// </summary>
        public async Task<IEnumerable<GetItemsStruct>> GetItems()
        {            
            var result = (await InvokeGetMethod<IEnumerable<object>>(ElementId, "getItems")) as List<object>;
            var list = new List<GetItemsStruct>();
            for (int i = 0; i < result.Count; i++)
            {
                var item = result[i];
                // The anonymous object with empty strings only fixes the shape for
                // DeserializeAnonymousType; its values are never used.
                var tuple = new { label = "", value = ""};
                // Example: entry text {"label":"Apple","value":"1"} becomes
                // GetItemsStruct("Apple", "1"). Extra members are ignored, and a missing one comes
                // back as null.
                var tupleResult = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(item.ToString(), tuple);
                list.Add(new GetItemsStruct(tupleResult.label, tupleResult.value));
            }
            return list;
        }
        /// <summary>
        /// index and items are forwarded unchanged; no range check on index is made here.
        /// </summary>
        public void Insert(int index, object items)
        {
            InvokeMethod(ElementId, "insert", index, items);
        }
        public async Task<object> InsertBefore(object node, object referenceNode)
        {
            return await InvokeGetMethod<object>(ElementId, "insertBefore", node, referenceNode);
        }
        /// <summary>
        /// No range check on index here; the value goes straight to the element's removeAt.
        /// </summary>
        public void RemoveAt(int index)
        {
            InvokeMethod(ElementId, "removeAt", index);
        }
        public async Task<object> RemoveChild(object node)
        {
            return await InvokeGetMethod<object>(ElementId, "removeChild", node);
        }
        /// <summary>
        /// Select takes any object, while Unselect below takes a string, so the two calls differ in
        /// type.
        /// </summary>
        public void Select(object item)
        {
            InvokeMethod(ElementId, "select", item);
        }
        public void Unselect(string item)
        {
            InvokeMethod(ElementId, "unselect", item);
        }
        /// <summary>
        /// Both index and details are forwarded unchanged, with no check in this class.
        /// </summary>
        public void Update(int index, object details)
        {
            InvokeMethod(ElementId, "update", index, details);
        }
        /// <summary>
        /// Renders one smart-list-box element whose id is ElementId, the id every JSRunner and
        /// Invoke call in this class targets, and captures its ElementReference into ElementRef.
        /// Sequence numbers are fixed offsets from zero. Blazor's diffing expects each position to
        /// keep its number across renders, so new frames need new numbers rather than a renumbering
        /// of existing ones.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
                    int __seq0 = 0;
        __builder.OpenElement(__seq0, "smart-list-box");
        // Keyboard and click events go through Blazor's own event system to the base handlers,
        // apart from the script listeners registered in OnAfterRender.
        __builder.AddAttribute(__seq0 + 1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
        __builder.AddAttribute(__seq0 + 2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
        __builder.AddAttribute(__seq0 + 3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
        __builder.AddAttribute(__seq0 + 4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
        // StateMode is written as the blazor-state-mode attribute, and smart-blazor is always set
        // to true.
        __builder.AddAttribute(__seq0 + 5, "blazor-state-mode", StateMode);
        __builder.AddAttribute(__seq0 + 6, "smart-blazor", true);
        // title comes from a field set at construction, so it does not change between renders.
        __builder.AddAttribute(__seq0 + 7, "title", title);
        __builder.AddAttribute(__seq0 + 8, "id", ElementId);
        __builder.AddElementReferenceCapture(__seq0 + 9, (Action<Microsoft.AspNetCore.Components.ElementReference>) (__value => ElementRef = __value));
        __builder.AddMarkupContent(__seq0 + 10, "\n    ");
        // A CascadingValue<ListBox> whose Value is this instance lets descendants that declare a
        // ListBox [CascadingParameter] receive the list.
        __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<global::Smart.Blazor.ListBox>>(__seq0 + 11);
        __builder.AddAttribute(__seq0 + 12, "Value", this);
        // The cascading content uses its own builder, __builder2, but continues the same sequence
        // numbers.
        __builder.AddAttribute(__seq0 + 13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(__seq0 + 14, "\n        ");
            __builder2.AddContent(__seq0 + 15, ChildContent);
            __builder2.AddMarkupContent(__seq0 + 16, "\n    ");
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(__seq0 + 17, "\n");
        __builder.CloseElement();
        }
        /// <summary>
        /// Evaluated once per instance, at construction: empty when License.Valid is true,
        /// otherwise a notice text. BuildRenderTree writes it as the element's title attribute.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.components.example/" : "";
    }
}
