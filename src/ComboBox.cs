/*
 * Wraps the smart-combo-box browser element as a Blazor component. Each parameter property reads
 * and writes a named entry through GetPropertyValue and SetPropertyValue. Enum-typed properties
 * translate between C# members and the element's strings through EnumMapping, which AddEnumMapping
 * fills in both directions. After the first render, OnAfterRender marks the component Rendered,
 * links nested IUtility values, serializes the properties into JSRunner.Initialize and subscribes
 * script events for EventCallbacks that have delegates; OnComponentReady later subscribes the C#
 * events that have subscribers. Each JSInvokable event handler parses the event JSON, raises the
 * matching C# event (for change, itemClick, resizeStart and resizeEnd only when a detail is
 * present) and then awaits the matching EventCallback, while command methods forward to element
 * methods by name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using JsonSerializer = System.Text.Json.JsonSerializer;
#pragma warning disable 1998 
namespace Smart.Blazor
{
    /// <summary>
    /// Smart Blazor ComboBox
    /// </summary>
    public class ComboBox : BaseComponent, IComboBoxProperties
    {
        /// <summary>
        /// Title text shown for the trial version
        /// </summary>
        string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";
        /// <summary>
        /// Smart Blazor ComboBox properties
        /// </summary>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        /// <summary>
        /// Gets or sets the 'autoCloseDelay' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoCloseDelay")]
        public int AutoCloseDelay
        {
            get
            {
                // Plain properties like this one pass one key string to both GetPropertyValue and
                // SetPropertyValue, so a value written by the setter is the one the getter reads
                // back. Renaming the key on only one side would split it into two separate
                // entries.
                return GetPropertyValue<int>("autoCloseDelay");
            }
            set
            {
                // The int is stored as given. Nothing in this setter checks its range, so a
                // negative or zero delay reaches the stored entry unchanged.
                SetPropertyValue("autoCloseDelay", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'autoComplete' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoComplete")]
        public AutoComplete AutoComplete
        {
            // Before the first render the enum table may be empty, so the getter returns the fixed
            // default "none" when no value was assigned.
            get
            {
                // Rendered is set to true in OnAfterRender on the first render. From then on the
                // getter always takes the lookup path, even for a property never assigned, so it
                // relies on GetPropertyValue returning one of the strings registered in
                // AddEnumMapping.
                if (Rendered || HasPropertyValue("autoComplete"))
                {
                    // The stored value is the element-side string that the setter wrote, for
                    // example "inline", not the enum member itself.
                    var value = GetPropertyValue<string>("autoComplete");
                    // Builds the reverse key from the enum type name and the stored string. For
                    // example, stored "inline" gives "AutoComplete.inline", which AddEnumMapping
                    // maps back to AutoComplete.Inline. The cast unboxes that entry, which works
                    // because it was added as an AutoComplete value.
                    return (AutoComplete)EnumMapping[$"AutoComplete.{value}"];
                }
                // This key is registered by AddEnumMapping, which the constructor already runs, so
                // the default is available before any render.
                return (AutoComplete)EnumMapping["AutoComplete.none"];
            }
            set
            {
                // The setter stores the script-side string when a mapping exists. When it does
                // not, it stores the enum value itself.
                if (EnumMapping.ContainsKey(value))
                {
                    // The forward entry turns the enum into the element string. For example,
                    // AutoComplete.Manual yields "manual", and "manual" is what SetPropertyValue
                    // stores under autoComplete.
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("autoComplete", enumValue);
                    // Returning here skips the fallback below, so each assignment writes exactly
                    // one value.
                    return;
                }
                // Reached only for a value with no forward entry, for example a number cast to
                // AutoComplete that matches none of the four members registered in AddEnumMapping.
                SetPropertyValue("autoComplete", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'autoCompleteDelay' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoCompleteDelay")]
        public int AutoCompleteDelay
        {
            get
            {
                // Read as an int under its own key, with no conversion between C# and element
                // forms, unlike the enum-backed properties.
                return GetPropertyValue<int>("autoCompleteDelay");
            }
            set
            {
                SetPropertyValue("autoCompleteDelay", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'autoOpenShortcutKey' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("autoOpenShortcutKey")]
        public string[] AutoOpenShortcutKey
        {
            get
            {
                // Reads the stored array reference for autoOpenShortcutKey; nothing here copies or
                // converts the elements.
                return GetPropertyValue<string[]>("autoOpenShortcutKey");
            }
            set
            {
                // The array reference is handed over as a whole. Changing its elements after
                // assignment does not call this setter again, so such a change does not pass
                // through SetPropertyValue.
                SetPropertyValue("autoOpenShortcutKey", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dataSource' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dataSource")]
        public object DataSource
        {
            get
            {
                // Typed as object, so data of any shape can be stored, and the getter hands it
                // back without conversion.
                return GetPropertyValue<object>("dataSource");
            }
            set
            {
                // The value is stored first and then passed to WatchDataSource. For an array, a
                // List<object> or null, the as cast yields null, and that null is what
                // WatchDataSource receives.
                SetPropertyValue("dataSource", value);
                // The collection check uses ObservableCollection<object> exactly. Collections of
                // other element types are not watched.
                // Any add, remove or reset pushes the whole data source to the element
                // again, not a diff.
                WatchDataSource(value as ObservableCollection<object>);
            }
        }
        /// <summary>
        /// Gets or sets the 'disabled' property.
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get
            {
                // Overrides the base Disabled so that it reads and writes the disabled entry.
                // Unlike its neighbours, the declaration carries no JsonPropertyName attribute.
                return GetPropertyValue<bool>("disabled");
            }
            set
            {
                SetPropertyValue("disabled", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'displayLoadingIndicator' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("displayLoadingIndicator")]
        public bool DisplayLoadingIndicator
        {
            get
            {
                // A bool stored under displayLoadingIndicator, with no link here to
                // LoadingIndicatorPlaceholder or LoadingIndicatorPosition; each is set on its own.
                return GetPropertyValue<bool>("displayLoadingIndicator");
            }
            set
            {
                SetPropertyValue("displayLoadingIndicator", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'displayMember' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("displayMember")]
        public string DisplayMember
        {
            get
            {
                // Passed through as a string. Nothing here checks it against the fields of the
                // items in DataSource.
                return GetPropertyValue<string>("displayMember");
            }
            set
            {
                SetPropertyValue("displayMember", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownAppendTo' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownAppendTo")]
        public string DropDownAppendTo
        {
            get
            {
                // Stored as a plain string under dropDownAppendTo, with no lookup or validation on
                // the C# side.
                return GetPropertyValue<string>("dropDownAppendTo");
            }
            set
            {
                SetPropertyValue("dropDownAppendTo", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'dropDownButtonPosition' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownButtonPosition")]
        public DropDownButtonPosition DropDownButtonPosition
        {
            get
            {
                // Before the first render this getter returns "right" when no value was assigned.
                if (Rendered || HasPropertyValue("dropDownButtonPosition"))
                {
                    // Reads the element string written by the setter, such as "left" or "bottom".
                    var value = GetPropertyValue<string>("dropDownButtonPosition");
                    // Stored "left" gives "DropDownButtonPosition.left", which maps back to
                    // DropDownButtonPosition.Left. The type-name prefix keeps these keys apart
                    // from DropDownPosition.top and VerticalAlignment.bottom, which use the same
                    // lower-case words.
                    return (DropDownButtonPosition)EnumMapping[$"DropDownButtonPosition.{value}"];
                }
                // Used only while Rendered is false and nothing has been assigned; the getter then
                // returns DropDownButtonPosition.Right.
                return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition.right"];
            }
            set
            {
                // The key here is the typed enum value, so DropDownButtonPosition.Top and
                // DropDownPosition.Top are separate entries even though both map to "top".
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("dropDownButtonPosition", enumValue);
                    return;
                }
                // Fallback for an enum value without a forward entry; the raw value is stored
                // instead of a string.
                SetPropertyValue("dropDownButtonPosition", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownHeight' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownHeight")]
        public object DropDownHeight
        {
            get
            {
                // Typed as object, so a number or a string can be stored. The getter hands it back
                // as object, and callers must check its runtime type.
                return GetPropertyValue<object>("dropDownHeight");
            }
            set
            {
                SetPropertyValue("dropDownHeight", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownMaxHeight' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownMaxHeight")]
        public object DropDownMaxHeight
        {
            get
            {
                // Same object-typed pass-through as DropDownHeight; there is no conversion and no
                // check against the height or width limits.
                return GetPropertyValue<object>("dropDownMaxHeight");
            }
            set
            {
                SetPropertyValue("dropDownMaxHeight", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownMaxWidth' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownMaxWidth")]
        public object DropDownMaxWidth
        {
            get
            {
                // Object-typed like the other drop-down size properties; no relation to
                // DropDownMinWidth is enforced here.
                return GetPropertyValue<object>("dropDownMaxWidth");
            }
            set
            {
                SetPropertyValue("dropDownMaxWidth", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownMinHeight' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownMinHeight")]
        public object DropDownMinHeight
        {
            get
            {
                // Stored as given. A minimum larger than DropDownMaxHeight is not caught on the C#
                // side.
                return GetPropertyValue<object>("dropDownMinHeight");
            }
            set
            {
                SetPropertyValue("dropDownMinHeight", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownMinWidth' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownMinWidth")]
        public object DropDownMinWidth
        {
            get
            {
                // Stored as given under dropDownMinWidth, again as an untyped object.
                return GetPropertyValue<object>("dropDownMinWidth");
            }
            set
            {
                SetPropertyValue("dropDownMinWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'dropDownOpenMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownOpenMode")]
        public DropDownOpenMode DropDownOpenMode
        {
            get
            {
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "default".
                if (Rendered || HasPropertyValue("dropDownOpenMode"))
                {
                    // Reads the stored element string for the open mode, such as "dropDownButton".
                    var value = GetPropertyValue<string>("dropDownOpenMode");
                    // Stored "dropDownButton" gives "DropDownOpenMode.dropDownButton" and maps
                    // back to DropDownOpenMode.DropDownButton. The camel-case stored string must
                    // match the registered key's spelling.
                    return (DropDownOpenMode)EnumMapping[$"DropDownOpenMode.{value}"];
                }
                return (DropDownOpenMode)EnumMapping["DropDownOpenMode.default"];
            }
            set
            {
                // Looks up the enum member itself. For example, DropDownOpenMode.Auto gives
                // "auto", the same string DropDownPosition.Auto uses, which causes no clash
                // because the reverse keys carry the type name.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("dropDownOpenMode", enumValue);
                    return;
                }
                // Reached only when no forward entry exists, in which case the raw enum value is
                // stored.
                SetPropertyValue("dropDownOpenMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownOverlay' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownOverlay")]
        public bool DropDownOverlay
        {
            get
            {
                // A plain bool under dropDownOverlay; unrelated to DropDownPosition's overlay-*
                // members, which are set through that property.
                return GetPropertyValue<bool>("dropDownOverlay");
            }
            set
            {
                SetPropertyValue("dropDownOverlay", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownPlaceholder' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownPlaceholder")]
        public string DropDownPlaceholder
        {
            get
            {
                // Stored string under dropDownPlaceholder, separate from Placeholder and
                // FilterInputPlaceholder, which have their own keys.
                return GetPropertyValue<string>("dropDownPlaceholder");
            }
            set
            {
                SetPropertyValue("dropDownPlaceholder", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'dropDownPosition' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownPosition")]
        public DropDownPosition DropDownPosition
        {
            get
            {
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "auto".
                if (Rendered || HasPropertyValue("dropDownPosition"))
                {
                    // Reads the stored string, which for this enum may contain hyphens, such as
                    // "overlay-top".
                    var value = GetPropertyValue<string>("dropDownPosition");
                    // Hyphens are part of the key: stored "overlay-center" gives
                    // "DropDownPosition.overlay-center", which maps to
                    // DropDownPosition.OverlayCenter. The C# member name and the stored string
                    // differ in both case and punctuation.
                    return (DropDownPosition)EnumMapping[$"DropDownPosition.{value}"];
                }
                return (DropDownPosition)EnumMapping["DropDownPosition.auto"];
            }
            set
            {
                // Forward lookup. For example, DropDownPosition.CenterBottom yields
                // "center-bottom", which is what gets stored.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("dropDownPosition", enumValue);
                    return;
                }
                // Fallback path for an enum value with no registered string; it stores the raw
                // value.
                SetPropertyValue("dropDownPosition", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'dropDownWidth' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("dropDownWidth")]
        public object DropDownWidth
        {
            get
            {
                // Object-typed like DropDownHeight, and passed through unchanged.
                return GetPropertyValue<object>("dropDownWidth");
            }
            set
            {
                SetPropertyValue("dropDownWidth", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'escKeyMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("escKeyMode")]
        public ComboBoxEscKeyMode EscKeyMode
        {
            get
            {
                // Follows the same rule as the other enum getters: before the first render and
                // with nothing assigned, it returns ComboBoxEscKeyMode.None through the
                // "ComboBoxEscKeyMode.none" key.
                if (Rendered || HasPropertyValue("escKeyMode"))
                {
                    var value = GetPropertyValue<string>("escKeyMode");
                    // The key prefix is always the enum type name, here ComboBoxEscKeyMode rather
                    // than the property name EscKeyMode. For example, stored "previousValue" gives
                    // "ComboBoxEscKeyMode.previousValue".
                    return (ComboBoxEscKeyMode)EnumMapping[$"ComboBoxEscKeyMode.{value}"];
                }
                return (ComboBoxEscKeyMode)EnumMapping["ComboBoxEscKeyMode.none"];
            }
            set
            {
                // ComboBoxEscKeyMode.ClearValue maps forward to "clearValue"; each of its three
                // members has such an entry.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("escKeyMode", enumValue);
                    return;
                }
                // Stores the raw value when the table has no entry for it.
                SetPropertyValue("escKeyMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'filterable' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterable")]
        public bool Filterable
        {
            get
            {
                // A bool under filterable. FilterMode and FilterInputPlaceholder are stored
                // independently of it.
                return GetPropertyValue<bool>("filterable");
            }
            set
            {
                SetPropertyValue("filterable", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'filterInputPlaceholder' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterInputPlaceholder")]
        public string FilterInputPlaceholder
        {
            get
            {
                // Stored string under filterInputPlaceholder, with no conversion.
                return GetPropertyValue<string>("filterInputPlaceholder");
            }
            set
            {
                SetPropertyValue("filterInputPlaceholder", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'filterMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("filterMode")]
        public FilterMode FilterMode
        {
            get
            {
                if (Rendered || HasPropertyValue("filterMode"))
                {
                    // Reads the element string, for example "containsIgnoreCase".
                    var value = GetPropertyValue<string>("filterMode");
                    // Stored "doesNotContainIgnoreCase" gives
                    // "FilterMode.doesNotContainIgnoreCase" and maps to
                    // FilterMode.DoesNotContainIgnoreCase. FilterMode and SearchMode register the
                    // same strings under different prefixes.
                    return (FilterMode)EnumMapping[$"FilterMode.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default startsWithIgnoreCase.
                return (FilterMode)EnumMapping["FilterMode.startsWithIgnoreCase"];
            }
            set
            {
                // FilterMode.Custom has a forward entry too ("custom"), so all eleven members
                // registered in AddEnumMapping store a string.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("filterMode", enumValue);
                    return;
                }
                // Raw-value fallback for any FilterMode value missing from the table.
                SetPropertyValue("filterMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'grouped' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("grouped")]
        public bool Grouped
        {
            get
            {
                // A bool under grouped, independent of GroupMember, which names the grouping field
                // as a separate entry.
                return GetPropertyValue<bool>("grouped");
            }
            set
            {
                SetPropertyValue("grouped", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'groupMember' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("groupMember")]
        public string GroupMember
        {
            get
            {
                // Passed through as a string; nothing here checks it against the data items.
                return GetPropertyValue<string>("groupMember");
            }
            set
            {
                SetPropertyValue("groupMember", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'hint' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("hint")]
        public string Hint
        {
            get
            {
                // Plain string stored under hint.
                return GetPropertyValue<string>("hint");
            }
            set
            {
                SetPropertyValue("hint", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'horizontalScrollBarVisibility' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("horizontalScrollBarVisibility")]
        public HorizontalScrollBarVisibility HorizontalScrollBarVisibility
        {
            get
            {
                if (Rendered || HasPropertyValue("horizontalScrollBarVisibility"))
                {
                    // Reads the stored string, one of "auto", "disabled", "hidden" or "visible"
                    // when set through this setter with a registered member.
                    var value = GetPropertyValue<string>("horizontalScrollBarVisibility");
                    // Stored "hidden" gives "HorizontalScrollBarVisibility.hidden" and
                    // HorizontalScrollBarVisibility.Hidden. VerticalScrollBarVisibility registers
                    // the same four strings under its own prefix, so the two never collide.
                    return (HorizontalScrollBarVisibility)EnumMapping[$"HorizontalScrollBarVisibility.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "auto".
                return (HorizontalScrollBarVisibility)EnumMapping["HorizontalScrollBarVisibility.auto"];
            }
            set
            {
                // Forward lookup from the enum member to its lower-case element string.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("horizontalScrollBarVisibility", enumValue);
                    return;
                }
                SetPropertyValue("horizontalScrollBarVisibility", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'inputMember' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("inputMember")]
        public string InputMember
        {
            get
            {
                // Stored string under inputMember; no check against the data fields happens here.
                return GetPropertyValue<string>("inputMember");
            }
            set
            {
                SetPropertyValue("inputMember", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'inputPurpose' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("inputPurpose")]
        public string InputPurpose
        {
            get
            {
                // Stored string under inputPurpose, with no conversion.
                return GetPropertyValue<string>("inputPurpose");
            }
            set
            {
                SetPropertyValue("inputPurpose", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'incrementalSearchDelay' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("incrementalSearchDelay")]
        public int IncrementalSearchDelay
        {
            get
            {
                // Read as an int under incrementalSearchDelay, independent of AutoCompleteDelay.
                return GetPropertyValue<int>("incrementalSearchDelay");
            }
            set
            {
                SetPropertyValue("incrementalSearchDelay", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'incrementalSearchMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("incrementalSearchMode")]
        public SearchMode IncrementalSearchMode
        {
            get
            {
                if (Rendered || HasPropertyValue("incrementalSearchMode"))
                {
                    // Reads the stored string for the search mode.
                    var value = GetPropertyValue<string>("incrementalSearchMode");
                    // The prefix comes from the enum type SearchMode, not from the property name
                    // IncrementalSearchMode. For example, stored "contains" gives
                    // "SearchMode.contains".
                    return (SearchMode)EnumMapping[$"SearchMode.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default startsWithIgnoreCase from SearchMode.
                return (SearchMode)EnumMapping["SearchMode.startsWithIgnoreCase"];
            }
            set
            {
                // SearchMode has ten registered members, the FilterMode set minus Custom, so a
                // value outside those ten falls through to the raw store below.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("incrementalSearchMode", enumValue);
                    return;
                }
                SetPropertyValue("incrementalSearchMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'itemHeight' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("itemHeight")]
        public int ItemHeight
        {
            get
            {
                // Read as an int; nothing on this side relates it to ItemMeasureMode.
                return GetPropertyValue<int>("itemHeight");
            }
            set
            {
                SetPropertyValue("itemHeight", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'itemMeasureMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("itemMeasureMode")]
        public ListItemMeasureMode ItemMeasureMode
        {
            get
            {
                if (Rendered || HasPropertyValue("itemMeasureMode"))
                {
                    // Reads "auto" or "precise" when set through this setter.
                    var value = GetPropertyValue<string>("itemMeasureMode");
                    // The prefix is the enum type ListItemMeasureMode. For example, stored
                    // "precise" gives "ListItemMeasureMode.precise", which maps to
                    // ListItemMeasureMode.Precise.
                    return (ListItemMeasureMode)EnumMapping[$"ListItemMeasureMode.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "auto".
                return (ListItemMeasureMode)EnumMapping["ListItemMeasureMode.auto"];
            }
            set
            {
                // Only two members, Auto and Precise, are registered for this enum.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("itemMeasureMode", enumValue);
                    return;
                }
                SetPropertyValue("itemMeasureMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'items' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("items")]
        public IEnumerable<object> Items
        {
            get
            {
                // Typed as IEnumerable<object>, so a string[] can be assigned through covariance,
                // but an int[] cannot, because int is a value type.
                return GetPropertyValue<IEnumerable<object>>("items");
            }
            set
            {
                // The sequence is stored as given; it is not enumerated or copied here.
                SetPropertyValue("items", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'itemTemplate' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("itemTemplate")]
        public dynamic ItemTemplate
        {
            get
            {
                // Typed as dynamic, so member access on the returned value is bound at run time
                // and errors surface only then.
                return GetPropertyValue<dynamic>("itemTemplate");
            }
            set
            {
                SetPropertyValue("itemTemplate", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'label' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("label")]
        public string Label
        {
            get
            {
                // Plain string under label.
                return GetPropertyValue<string>("label");
            }
            set
            {
                SetPropertyValue("label", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'loadingIndicatorPlaceholder' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("loadingIndicatorPlaceholder")]
        public string LoadingIndicatorPlaceholder
        {
            get
            {
                // Plain string under loadingIndicatorPlaceholder; it is independent of
                // DisplayLoadingIndicator.
                return GetPropertyValue<string>("loadingIndicatorPlaceholder");
            }
            set
            {
                SetPropertyValue("loadingIndicatorPlaceholder", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'loadingIndicatorPosition' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("loadingIndicatorPosition")]
        public VerticalAlignment LoadingIndicatorPosition
        {
            get
            {
                if (Rendered || HasPropertyValue("loadingIndicatorPosition"))
                {
                    // Reads "top", "center" or "bottom" when set through this setter.
                    var value = GetPropertyValue<string>("loadingIndicatorPosition");
                    // The prefix is VerticalAlignment, the enum type. For example, stored "bottom"
                    // gives "VerticalAlignment.bottom", and DropDownButtonPosition's "bottom"
                    // stays separate because its keys carry another prefix.
                    return (VerticalAlignment)EnumMapping[$"VerticalAlignment.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "center".
                return (VerticalAlignment)EnumMapping["VerticalAlignment.center"];
            }
            set
            {
                // Three members, Top, Center and Bottom, have forward entries.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("loadingIndicatorPosition", enumValue);
                    return;
                }
                SetPropertyValue("loadingIndicatorPosition", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'minLength' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("minLength")]
        public int MinLength
        {
            get
            {
                // Read as an int under minLength, with no range check on either side.
                return GetPropertyValue<int>("minLength");
            }
            set
            {
                SetPropertyValue("minLength", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'name' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("name")]
        public string Name
        {
            get
            {
                // Plain string under name.
                return GetPropertyValue<string>("name");
            }
            set
            {
                SetPropertyValue("name", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'opened' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("opened")]
        public bool IsOpened
        {
            get
            {
                // The C# name IsOpened differs from the stored key opened. The key, not the C#
                // name, is what the getter and setter share.
                return GetPropertyValue<bool>("opened");
            }
            set
            {
                // Setting this only writes the entry. The Open and Close methods further down call
                // element methods instead.
                SetPropertyValue("opened", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'placeholder' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("placeholder")]
        public string Placeholder
        {
            get
            {
                // Stored under placeholder, separate from DropDownPlaceholder and
                // FilterInputPlaceholder.
                return GetPropertyValue<string>("placeholder");
            }
            set
            {
                SetPropertyValue("placeholder", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'readonly' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("readonly")]
        public bool Readonly
        {
            get
            {
                // The key is the lower-case readonly, matching the JsonPropertyName rather than
                // the C# name Readonly.
                return GetPropertyValue<bool>("readonly");
            }
            set
            {
                SetPropertyValue("readonly", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'rightToLeft' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get
            {
                // A bool under rightToLeft.
                return GetPropertyValue<bool>("rightToLeft");
            }
            set
            {
                SetPropertyValue("rightToLeft", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'resizeIndicator' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("resizeIndicator")]
        public bool ResizeIndicator
        {
            get
            {
                // A bool under resizeIndicator, stored separately from ResizeMode.
                return GetPropertyValue<bool>("resizeIndicator");
            }
            set
            {
                SetPropertyValue("resizeIndicator", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'resizeMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("resizeMode")]
        public ResizeMode ResizeMode
        {
            get
            {
                if (Rendered || HasPropertyValue("resizeMode"))
                {
                    // Reads the stored string, for example "both".
                    var value = GetPropertyValue<string>("resizeMode");
                    // Stored "both" gives "ResizeMode.both", which maps back to ResizeMode.Both.
                    return (ResizeMode)EnumMapping[$"ResizeMode.{value}"];
                }
                // Fixed default used before the first render when nothing was assigned; it is
                // ResizeMode.None.
                return (ResizeMode)EnumMapping["ResizeMode.none"];
            }
            set
            {
                // Forward entries exist for None, Horizontal, Vertical and Both.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("resizeMode", enumValue);
                    return;
                }
                SetPropertyValue("resizeMode", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'selectionDisplayMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectionDisplayMode")]
        public SelectionDisplayMode SelectionDisplayMode
        {
            get
            {
                if (Rendered || HasPropertyValue("selectionDisplayMode"))
                {
                    // Reads "plain", "placeholder" or "tokens" when set through this setter.
                    var value = GetPropertyValue<string>("selectionDisplayMode");
                    // Stored "tokens" gives "SelectionDisplayMode.tokens", which maps to
                    // SelectionDisplayMode.Tokens.
                    return (SelectionDisplayMode)EnumMapping[$"SelectionDisplayMode.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "plain".
                return (SelectionDisplayMode)EnumMapping["SelectionDisplayMode.plain"];
            }
            set
            {
                // Three members are registered for this enum.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("selectionDisplayMode", enumValue);
                    return;
                }
                SetPropertyValue("selectionDisplayMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'selectedIndexes' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectedIndexes")]
        public int[] SelectedIndexes
        {
            get
            {
                // SelectedIndexes, SelectedValues and Value are stored as separate entries.
                // Setting one here does not update the others on the C# side.
                return GetPropertyValue<int[]>("selectedIndexes");
            }
            set
            {
                // The array reference is stored whole; changing its elements later does not run
                // this setter.
                SetPropertyValue("selectedIndexes", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'selectedValues' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectedValues")]
        public string[] SelectedValues
        {
            get
            {
                // Reads the stored string array for selectedValues, separate from the
                // single-string Value.
                return GetPropertyValue<string[]>("selectedValues");
            }
            set
            {
                SetPropertyValue("selectedValues", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'selectionMode' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("selectionMode")]
        public ListSelectionMode SelectionMode
        {
            get
            {
                if (Rendered || HasPropertyValue("selectionMode"))
                {
                    // Reads the stored selection-mode string, such as "zeroOrOne".
                    var value = GetPropertyValue<string>("selectionMode");
                    // Stored "oneOrManyExtended" gives "ListSelectionMode.oneOrManyExtended",
                    // which maps to ListSelectionMode.OneOrManyExtended. The prefix is the enum
                    // type, not the property name SelectionMode.
                    return (ListSelectionMode)EnumMapping[$"ListSelectionMode.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "one".
                return (ListSelectionMode)EnumMapping["ListSelectionMode.one"];
            }
            set
            {
                // ListSelectionMode has eight registered members, from None to RadioButton.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("selectionMode", enumValue);
                    return;
                }
                SetPropertyValue("selectionMode", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'sorted' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("sorted")]
        public bool Sorted
        {
            get
            {
                // A bool under sorted; SortDirection is a separate entry.
                return GetPropertyValue<bool>("sorted");
            }
            set
            {
                SetPropertyValue("sorted", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'sortDirection' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("sortDirection")]
        public string SortDirection
        {
            get
            {
                // A plain string rather than an enum, so no mapping applies and any text is stored
                // as given.
                return GetPropertyValue<string>("sortDirection");
            }
            set
            {
                SetPropertyValue("sortDirection", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'theme' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("theme")]
        public string Theme
        {
            get
            {
                // Theme name stored as a string, without validation.
                return GetPropertyValue<string>("theme");
            }
            set
            {
                SetPropertyValue("theme", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'tokenTemplate' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("tokenTemplate")]
        public dynamic TokenTemplate
        {
            get
            {
                // Typed as dynamic like ItemTemplate, so uses of the result are bound at run time.
                return GetPropertyValue<dynamic>("tokenTemplate");
            }
            set
            {
                SetPropertyValue("tokenTemplate", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'unfocusable' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get
            {
                // A bool under unfocusable.
                return GetPropertyValue<bool>("unfocusable");
            }
            set
            {
                SetPropertyValue("unfocusable", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'value' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("value")]
        public string Value
        {
            get
            {
                // Value is a single string, stored separately from SelectedValues and
                // SelectedIndexes; nothing here keeps them in step.
                return GetPropertyValue<string>("value");
            }
            set
            {
                SetPropertyValue("value", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'valueMember' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("valueMember")]
        public string ValueMember
        {
            get
            {
                // Stored string under valueMember, with no check against the items.
                return GetPropertyValue<string>("valueMember");
            }
            set
            {
                SetPropertyValue("valueMember", value);
            }
        }

        /// <summary>
        /// Gets or sets the 'verticalScrollBarVisibility' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("verticalScrollBarVisibility")]
        public VerticalScrollBarVisibility VerticalScrollBarVisibility
        {
            get
            {
                if (Rendered || HasPropertyValue("verticalScrollBarVisibility"))
                {
                    // Reads the stored string for the vertical scroll bar.
                    var value = GetPropertyValue<string>("verticalScrollBarVisibility");
                    // Stored "visible" gives "VerticalScrollBarVisibility.visible", which maps to
                    // VerticalScrollBarVisibility.Visible. The prefix keeps it apart from the
                    // horizontal entries with the same strings.
                    return (VerticalScrollBarVisibility)EnumMapping[$"VerticalScrollBarVisibility.{value}"];
                }
                // Before the first render, with no value assigned, this getter returns the fixed
                // default "auto".
                return (VerticalScrollBarVisibility)EnumMapping["VerticalScrollBarVisibility.auto"];
            }
            set
            {
                // The same four strings as the horizontal enum, registered under the vertical
                // type.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (string)EnumMapping[value];
                    SetPropertyValue("verticalScrollBarVisibility", enumValue);
                    return;
                }
                SetPropertyValue("verticalScrollBarVisibility", value);
            }
        }
        /// <summary>
        /// Gets or sets the 'virtualized' property.
        /// </summary>
        [Parameter]
        [JsonPropertyName("virtualized")]
        public bool Virtualized
        {
            get
            {
                // A bool under virtualized.
                return GetPropertyValue<bool>("virtualized");
            }
            set
            {
                SetPropertyValue("virtualized", value);
            }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public ComboBox()
        {
            // AddEnumMapping checks each key before adding, so this call and the second one in
            // OnAfterRender never add a duplicate entry.
            AddEnumMapping();
        }
        /// <summary>
        /// Fills EnumMapping with two entries per enum member: the enum value maps to the element
        /// string, and the key TypeName.string maps back to the enum value. Setters use the forward
        /// entries and getters the reverse ones, so a member added to one of these enums needs both
        /// entries here. Each Add is guarded by ContainsKey, so repeated calls change nothing, and
        /// an entry already present keeps its existing value.
        /// </summary>
        protected void AddEnumMapping()
        {
            // Enum types that share their name with a property of this class are written with the
            // Blazor namespace qualifier, which names the type rather than the same-named
            // property. ComboBoxEscKeyMode, SearchMode, ListItemMeasureMode, VerticalAlignment and
            // ListSelectionMode have differently named properties and appear unqualified.
            if (!EnumMapping.ContainsKey(Blazor.AutoComplete.None))
            {
                EnumMapping.Add(Blazor.AutoComplete.None, "none");
            }
            if (!EnumMapping.ContainsKey("AutoComplete.none"))
            {
                EnumMapping.Add("AutoComplete.none", Blazor.AutoComplete.None);
            }
            if (!EnumMapping.ContainsKey(Blazor.AutoComplete.Auto))
            {
                EnumMapping.Add(Blazor.AutoComplete.Auto, "auto");
            }
            if (!EnumMapping.ContainsKey("AutoComplete.auto"))
            {
                EnumMapping.Add("AutoComplete.auto", Blazor.AutoComplete.Auto);
            }
            if (!EnumMapping.ContainsKey(Blazor.AutoComplete.Inline))
            {
                EnumMapping.Add(Blazor.AutoComplete.Inline, "inline");
            }
            if (!EnumMapping.ContainsKey("AutoComplete.inline"))
            {
                EnumMapping.Add("AutoComplete.inline", Blazor.AutoComplete.Inline);
            }
            if (!EnumMapping.ContainsKey(Blazor.AutoComplete.Manual))
            {
                EnumMapping.Add(Blazor.AutoComplete.Manual, "manual");
            }
            if (!EnumMapping.ContainsKey("AutoComplete.manual"))
            {
                EnumMapping.Add("AutoComplete.manual", Blazor.AutoComplete.Manual);
            }
            // DropDownButtonPosition: four members, each with a forward and a reverse entry.
            if (!EnumMapping.ContainsKey(Blazor.DropDownButtonPosition.Left))
            {
                EnumMapping.Add(Blazor.DropDownButtonPosition.Left, "left");
            }
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.left"))
            {
                EnumMapping.Add("DropDownButtonPosition.left", Blazor.DropDownButtonPosition.Left);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownButtonPosition.Right))
            {
                EnumMapping.Add(Blazor.DropDownButtonPosition.Right, "right");
            }
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.right"))
            {
                EnumMapping.Add("DropDownButtonPosition.right", Blazor.DropDownButtonPosition.Right);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownButtonPosition.Top))
            {
                EnumMapping.Add(Blazor.DropDownButtonPosition.Top, "top");
            }
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.top"))
            {
                EnumMapping.Add("DropDownButtonPosition.top", Blazor.DropDownButtonPosition.Top);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownButtonPosition.Bottom))
            {
                EnumMapping.Add(Blazor.DropDownButtonPosition.Bottom, "bottom");
            }
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.bottom"))
            {
                EnumMapping.Add("DropDownButtonPosition.bottom", Blazor.DropDownButtonPosition.Bottom);
            }
            // DropDownOpenMode: "none" and "auto" here repeat strings used by other enums, which
            // is harmless because the reverse keys carry the type prefix.
            if (!EnumMapping.ContainsKey(Blazor.DropDownOpenMode.None))
            {
                EnumMapping.Add(Blazor.DropDownOpenMode.None, "none");
            }
            if (!EnumMapping.ContainsKey("DropDownOpenMode.none"))
            {
                EnumMapping.Add("DropDownOpenMode.none", Blazor.DropDownOpenMode.None);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownOpenMode.Default))
            {
                EnumMapping.Add(Blazor.DropDownOpenMode.Default, "default");
            }
            if (!EnumMapping.ContainsKey("DropDownOpenMode.default"))
            {
                EnumMapping.Add("DropDownOpenMode.default", Blazor.DropDownOpenMode.Default);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownOpenMode.DropDownButton))
            {
                EnumMapping.Add(Blazor.DropDownOpenMode.DropDownButton, "dropDownButton");
            }
            if (!EnumMapping.ContainsKey("DropDownOpenMode.dropDownButton"))
            {
                EnumMapping.Add("DropDownOpenMode.dropDownButton", Blazor.DropDownOpenMode.DropDownButton);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownOpenMode.Auto))
            {
                EnumMapping.Add(Blazor.DropDownOpenMode.Auto, "auto");
            }
            if (!EnumMapping.ContainsKey("DropDownOpenMode.auto"))
            {
                EnumMapping.Add("DropDownOpenMode.auto", Blazor.DropDownOpenMode.Auto);
            }
            // DropDownPosition: eight members, five of whose strings contain a hyphen that is part
            // of the reverse key.
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.Auto))
            {
                EnumMapping.Add(Blazor.DropDownPosition.Auto, "auto");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.auto"))
            {
                EnumMapping.Add("DropDownPosition.auto", Blazor.DropDownPosition.Auto);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.Top))
            {
                EnumMapping.Add(Blazor.DropDownPosition.Top, "top");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.top"))
            {
                EnumMapping.Add("DropDownPosition.top", Blazor.DropDownPosition.Top);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.Bottom))
            {
                EnumMapping.Add(Blazor.DropDownPosition.Bottom, "bottom");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.bottom"))
            {
                EnumMapping.Add("DropDownPosition.bottom", Blazor.DropDownPosition.Bottom);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.OverlayTop))
            {
                EnumMapping.Add(Blazor.DropDownPosition.OverlayTop, "overlay-top");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-top"))
            {
                EnumMapping.Add("DropDownPosition.overlay-top", Blazor.DropDownPosition.OverlayTop);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.OverlayCenter))
            {
                EnumMapping.Add(Blazor.DropDownPosition.OverlayCenter, "overlay-center");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-center"))
            {
                EnumMapping.Add("DropDownPosition.overlay-center", Blazor.DropDownPosition.OverlayCenter);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.OverlayBottom))
            {
                EnumMapping.Add(Blazor.DropDownPosition.OverlayBottom, "overlay-bottom");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.overlay-bottom"))
            {
                EnumMapping.Add("DropDownPosition.overlay-bottom", Blazor.DropDownPosition.OverlayBottom);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.CenterBottom))
            {
                EnumMapping.Add(Blazor.DropDownPosition.CenterBottom, "center-bottom");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.center-bottom"))
            {
                EnumMapping.Add("DropDownPosition.center-bottom", Blazor.DropDownPosition.CenterBottom);
            }
            if (!EnumMapping.ContainsKey(Blazor.DropDownPosition.CenterTop))
            {
                EnumMapping.Add(Blazor.DropDownPosition.CenterTop, "center-top");
            }
            if (!EnumMapping.ContainsKey("DropDownPosition.center-top"))
            {
                EnumMapping.Add("DropDownPosition.center-top", Blazor.DropDownPosition.CenterTop);
            }
            // ComboBoxEscKeyMode is written unqualified because the property that uses it is named
            // EscKeyMode.
            if (!EnumMapping.ContainsKey(ComboBoxEscKeyMode.None))
            {
                EnumMapping.Add(ComboBoxEscKeyMode.None, "none");
            }
            if (!EnumMapping.ContainsKey("ComboBoxEscKeyMode.none"))
            {
                EnumMapping.Add("ComboBoxEscKeyMode.none", ComboBoxEscKeyMode.None);
            }
            if (!EnumMapping.ContainsKey(ComboBoxEscKeyMode.PreviousValue))
            {
                EnumMapping.Add(ComboBoxEscKeyMode.PreviousValue, "previousValue");
            }
            if (!EnumMapping.ContainsKey("ComboBoxEscKeyMode.previousValue"))
            {
                EnumMapping.Add("ComboBoxEscKeyMode.previousValue", ComboBoxEscKeyMode.PreviousValue);
            }
            if (!EnumMapping.ContainsKey(ComboBoxEscKeyMode.ClearValue))
            {
                EnumMapping.Add(ComboBoxEscKeyMode.ClearValue, "clearValue");
            }
            if (!EnumMapping.ContainsKey("ComboBoxEscKeyMode.clearValue"))
            {
                EnumMapping.Add("ComboBoxEscKeyMode.clearValue", ComboBoxEscKeyMode.ClearValue);
            }
            // FilterMode: eleven members, including Custom, which SearchMode below lacks.
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.Contains))
            {
                EnumMapping.Add(Blazor.FilterMode.Contains, "contains");
            }
            if (!EnumMapping.ContainsKey("FilterMode.contains"))
            {
                EnumMapping.Add("FilterMode.contains", Blazor.FilterMode.Contains);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.ContainsIgnoreCase))
            {
                EnumMapping.Add(Blazor.FilterMode.ContainsIgnoreCase, "containsIgnoreCase");
            }
            if (!EnumMapping.ContainsKey("FilterMode.containsIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.containsIgnoreCase", Blazor.FilterMode.ContainsIgnoreCase);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.Custom))
            {
                EnumMapping.Add(Blazor.FilterMode.Custom, "custom");
            }
            if (!EnumMapping.ContainsKey("FilterMode.custom"))
            {
                EnumMapping.Add("FilterMode.custom", Blazor.FilterMode.Custom);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.DoesNotContain))
            {
                EnumMapping.Add(Blazor.FilterMode.DoesNotContain, "doesNotContain");
            }
            if (!EnumMapping.ContainsKey("FilterMode.doesNotContain"))
            {
                EnumMapping.Add("FilterMode.doesNotContain", Blazor.FilterMode.DoesNotContain);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.DoesNotContainIgnoreCase))
            {
                EnumMapping.Add(Blazor.FilterMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
            }
            if (!EnumMapping.ContainsKey("FilterMode.doesNotContainIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.doesNotContainIgnoreCase", Blazor.FilterMode.DoesNotContainIgnoreCase);
            }
            // Equals here is the enum member FilterMode.Equals, reached through the qualified type
            // name, not the object method.
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.Equals))
            {
                EnumMapping.Add(Blazor.FilterMode.Equals, "equals");
            }
            if (!EnumMapping.ContainsKey("FilterMode.equals"))
            {
                EnumMapping.Add("FilterMode.equals", Blazor.FilterMode.Equals);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.EqualsIgnoreCase))
            {
                EnumMapping.Add(Blazor.FilterMode.EqualsIgnoreCase, "equalsIgnoreCase");
            }
            if (!EnumMapping.ContainsKey("FilterMode.equalsIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.equalsIgnoreCase", Blazor.FilterMode.EqualsIgnoreCase);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.StartsWith))
            {
                EnumMapping.Add(Blazor.FilterMode.StartsWith, "startsWith");
            }
            if (!EnumMapping.ContainsKey("FilterMode.startsWith"))
            {
                EnumMapping.Add("FilterMode.startsWith", Blazor.FilterMode.StartsWith);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.StartsWithIgnoreCase))
            {
                EnumMapping.Add(Blazor.FilterMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
            }
            if (!EnumMapping.ContainsKey("FilterMode.startsWithIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.startsWithIgnoreCase", Blazor.FilterMode.StartsWithIgnoreCase);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.EndsWith))
            {
                EnumMapping.Add(Blazor.FilterMode.EndsWith, "endsWith");
            }
            if (!EnumMapping.ContainsKey("FilterMode.endsWith"))
            {
                EnumMapping.Add("FilterMode.endsWith", Blazor.FilterMode.EndsWith);
            }
            if (!EnumMapping.ContainsKey(Blazor.FilterMode.EndsWithIgnoreCase))
            {
                EnumMapping.Add(Blazor.FilterMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
            }
            if (!EnumMapping.ContainsKey("FilterMode.endsWithIgnoreCase"))
            {
                EnumMapping.Add("FilterMode.endsWithIgnoreCase", Blazor.FilterMode.EndsWithIgnoreCase);
            }
            // HorizontalScrollBarVisibility: four members, mirrored by VerticalScrollBarVisibility
            // at the end of this method.
            if (!EnumMapping.ContainsKey(Blazor.HorizontalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(Blazor.HorizontalScrollBarVisibility.Auto, "auto");
            }
            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.auto", Blazor.HorizontalScrollBarVisibility.Auto);
            }
            if (!EnumMapping.ContainsKey(Blazor.HorizontalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(Blazor.HorizontalScrollBarVisibility.Disabled, "disabled");
            }
            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.disabled", Blazor.HorizontalScrollBarVisibility.Disabled);
            }
            if (!EnumMapping.ContainsKey(Blazor.HorizontalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(Blazor.HorizontalScrollBarVisibility.Hidden, "hidden");
            }
            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.hidden", Blazor.HorizontalScrollBarVisibility.Hidden);
            }
            if (!EnumMapping.ContainsKey(Blazor.HorizontalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(Blazor.HorizontalScrollBarVisibility.Visible, "visible");
            }
            if (!EnumMapping.ContainsKey("HorizontalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("HorizontalScrollBarVisibility.visible", Blazor.HorizontalScrollBarVisibility.Visible);
            }
            // SearchMode: ten members backing IncrementalSearchMode, with the same strings as
            // FilterMode under a different prefix.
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
            // ListItemMeasureMode: two members backing ItemMeasureMode.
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
            // VerticalAlignment: three members backing LoadingIndicatorPosition.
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
            // ResizeMode: four members.
            if (!EnumMapping.ContainsKey(Blazor.ResizeMode.None))
            {
                EnumMapping.Add(Blazor.ResizeMode.None, "none");
            }
            if (!EnumMapping.ContainsKey("ResizeMode.none"))
            {
                EnumMapping.Add("ResizeMode.none", Blazor.ResizeMode.None);
            }
            if (!EnumMapping.ContainsKey(Blazor.ResizeMode.Horizontal))
            {
                EnumMapping.Add(Blazor.ResizeMode.Horizontal, "horizontal");
            }
            if (!EnumMapping.ContainsKey("ResizeMode.horizontal"))
            {
                EnumMapping.Add("ResizeMode.horizontal", Blazor.ResizeMode.Horizontal);
            }
            if (!EnumMapping.ContainsKey(Blazor.ResizeMode.Vertical))
            {
                EnumMapping.Add(Blazor.ResizeMode.Vertical, "vertical");
            }
            if (!EnumMapping.ContainsKey("ResizeMode.vertical"))
            {
                EnumMapping.Add("ResizeMode.vertical", Blazor.ResizeMode.Vertical);
            }
            if (!EnumMapping.ContainsKey(Blazor.ResizeMode.Both))
            {
                EnumMapping.Add(Blazor.ResizeMode.Both, "both");
            }
            if (!EnumMapping.ContainsKey("ResizeMode.both"))
            {
                EnumMapping.Add("ResizeMode.both", Blazor.ResizeMode.Both);
            }
            // SelectionDisplayMode: three members.
            if (!EnumMapping.ContainsKey(Blazor.SelectionDisplayMode.Plain))
            {
                EnumMapping.Add(Blazor.SelectionDisplayMode.Plain, "plain");
            }
            if (!EnumMapping.ContainsKey("SelectionDisplayMode.plain"))
            {
                EnumMapping.Add("SelectionDisplayMode.plain", Blazor.SelectionDisplayMode.Plain);
            }
            if (!EnumMapping.ContainsKey(Blazor.SelectionDisplayMode.Placeholder))
            {
                EnumMapping.Add(Blazor.SelectionDisplayMode.Placeholder, "placeholder");
            }
            if (!EnumMapping.ContainsKey("SelectionDisplayMode.placeholder"))
            {
                EnumMapping.Add("SelectionDisplayMode.placeholder", Blazor.SelectionDisplayMode.Placeholder);
            }
            if (!EnumMapping.ContainsKey(Blazor.SelectionDisplayMode.Tokens))
            {
                EnumMapping.Add(Blazor.SelectionDisplayMode.Tokens, "tokens");
            }
            if (!EnumMapping.ContainsKey("SelectionDisplayMode.tokens"))
            {
                EnumMapping.Add("SelectionDisplayMode.tokens", Blazor.SelectionDisplayMode.Tokens);
            }
            // ListSelectionMode: eight members backing SelectionMode.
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
            // VerticalScrollBarVisibility: the last group, with the same four strings as the
            // horizontal one.
            if (!EnumMapping.ContainsKey(Blazor.VerticalScrollBarVisibility.Auto))
            {
                EnumMapping.Add(Blazor.VerticalScrollBarVisibility.Auto, "auto");
            }
            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.auto"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.auto", Blazor.VerticalScrollBarVisibility.Auto);
            }
            if (!EnumMapping.ContainsKey(Blazor.VerticalScrollBarVisibility.Disabled))
            {
                EnumMapping.Add(Blazor.VerticalScrollBarVisibility.Disabled, "disabled");
            }
            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.disabled"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.disabled", Blazor.VerticalScrollBarVisibility.Disabled);
            }
            if (!EnumMapping.ContainsKey(Blazor.VerticalScrollBarVisibility.Hidden))
            {
                EnumMapping.Add(Blazor.VerticalScrollBarVisibility.Hidden, "hidden");
            }
            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.hidden"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.hidden", Blazor.VerticalScrollBarVisibility.Hidden);
            }
            if (!EnumMapping.ContainsKey(Blazor.VerticalScrollBarVisibility.Visible))
            {
                EnumMapping.Add(Blazor.VerticalScrollBarVisibility.Visible, "visible");
            }
            if (!EnumMapping.ContainsKey("VerticalScrollBarVisibility.visible"))
            {
                EnumMapping.Add("VerticalScrollBarVisibility.visible", Blazor.VerticalScrollBarVisibility.Visible);
            }
        }

        /// <summary>
        /// Walks a property dictionary depth-first and calls Initialize(this) on every IUtility
        /// value it finds, either held directly or as an item of an IEnumerable&lt;object&gt;. It
        /// then recurses into each such value's own Properties. For example, one entry holding a
        /// list of two IUtility objects, each with one IUtility inside its Properties, gives four
        /// Initialize calls.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var name in properties.Keys)
            {
                // The as cast yields null for anything that does not implement IUtility, including
                // a null entry, so such values fall through to the enumerable check.
                var value = properties[name] as IUtility;
                if (value != null)
                {
                    // Initialize runs before the recursion, so each nested value is linked to this
                    // component before its own children are.
                    value.Initialize(this);
                    InitializeStorages(value.Properties);
                }
                else if (properties[name] is IEnumerable<object>)
                {
                    // A string entry is not an IEnumerable<object> (its elements are chars, a
                    // value type), so it is skipped rather than walked character by character; an
                    // int array is skipped the same way.
                    foreach (var item in properties[name] as IEnumerable<object>)
                    {
                        // Only IUtility items are handled. Other items, including lists nested
                        // inside the list, are not descended into.
                        var m = item as IUtility;
                        if (m != null)
                        {
                            m.Initialize(this);
                            InitializeStorages(m.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does all element setup once, on the first render. It marks the component Rendered,
        /// registers the enum tables, links nested utilities, sends the serialized properties to
        /// JSRunner.Initialize and subscribes script events. Later renders pass through this method
        /// without doing anything.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            // EventCallbacks assigned after the first render get no subscription from this method.
            if (firstRender)
            {
                // One reference object is created here and shared by Initialize and every
                // AddEventHandler call in this branch.
                var objRef = JSRunner.CreateDotNetObjectRef(this);
                // Set first, so that from here on enum getters read the stored values instead of
                // returning their fixed defaults.
                Rendered = true;
                // Repeats the constructor's call; the ContainsKey guards make it add nothing when
                // the entries already exist.
                AddEnumMapping();
                // Runs before Serialize, so whatever Initialize sets on nested utilities is in
                // place when the options are serialized.
                InitializeStorages(properties);
                // The whole properties dictionary becomes one JSON string through
                // System.Text.Json, which the alias at the top selects. Newtonsoft is used in this
                // class only for event details.
                var options = JsonSerializer.Serialize(properties);
                // Passes ElementId, oldId, a fixed JSON table from TypeName.MemberName to element
                // strings, the options and objRef. The table keys use the C# member names, unlike
                // the lower-case reverse keys in EnumMapping, so a new enum member must be added
                // both here and in AddEnumMapping.
                JSRunner.Initialize(ElementId, oldId, @"{""AutoComplete.None"":""none"",""AutoComplete.Auto"":""auto"",""AutoComplete.Inline"":""inline"",""AutoComplete.Manual"":""manual"",""DropDownButtonPosition.Left"":""left"",""DropDownButtonPosition.Right"":""right"",""DropDownButtonPosition.Top"":""top"",""DropDownButtonPosition.Bottom"":""bottom"",""DropDownOpenMode.None"":""none"",""DropDownOpenMode.Default"":""default"",""DropDownOpenMode.DropDownButton"":""dropDownButton"",""DropDownOpenMode.Auto"":""auto"",""DropDownPosition.Auto"":""auto"",""DropDownPosition.Top"":""top"",""DropDownPosition.Bottom"":""bottom"",""DropDownPosition.OverlayTop"":""overlay-top"",""DropDownPosition.OverlayCenter"":""overlay-center"",""DropDownPosition.OverlayBottom"":""overlay-bottom"",""DropDownPosition.CenterBottom"":""center-bottom"",""DropDownPosition.CenterTop"":""center-top"",""ComboBoxEscKeyMode.None"":""none"",""ComboBoxEscKeyMode.PreviousValue"":""previousValue"",""ComboBoxEscKeyMode.ClearValue"":""clearValue"",""FilterMode.Contains"":""contains"",""FilterMode.ContainsIgnoreCase"":""containsIgnoreCase"",""FilterMode.Custom"":""custom"",""FilterMode.DoesNotContain"":""doesNotContain"",""FilterMode.DoesNotContainIgnoreCase"":""doesNotContainIgnoreCase"",""FilterMode.Equals"":""equals"",""FilterMode.EqualsIgnoreCase"":""equalsIgnoreCase"",""FilterMode.StartsWith"":""startsWith"",""FilterMode.StartsWithIgnoreCase"":""startsWithIgnoreCase"",""FilterMode.EndsWith"":""endsWith"",""FilterMode.EndsWithIgnoreCase"":""endsWithIgnoreCase"",""HorizontalScrollBarVisibility.Auto"":""auto"",""HorizontalScrollBarVisibility.Disabled"":""disabled"",""HorizontalScrollBarVisibility.Hidden"":""hidden"",""HorizontalScrollBarVisibility.Visible"":""visible"",""SearchMode.Contains"":""contains"",""SearchMode.ContainsIgnoreCase"":""containsIgnoreCase"",""SearchMode.DoesNotContain"":""doesNotContain"",""SearchMode.DoesNotContainIgnoreCase"":""doesNotContainIgnoreCase"",""SearchMode.Equals"":""equals"",""SearchMode.EqualsIgnoreCase"":""equalsIgnoreCase"",""SearchMode.StartsWith"":""startsWith"",""SearchMode.StartsWithIgnoreCase"":""startsWithIgnoreCase"",""SearchMode.EndsWith"":""endsWith"",""SearchMode.EndsWithIgnoreCase"":""endsWithIgnoreCase"",""ListItemMeasureMode.Auto"":""auto"",""ListItemMeasureMode.Precise"":""precise"",""VerticalAlignment.Bottom"":""bottom"",""VerticalAlignment.Center"":""center"",""VerticalAlignment.Top"":""top"",""ResizeMode.None"":""none"",""ResizeMode.Horizontal"":""horizontal"",""ResizeMode.Vertical"":""vertical"",""ResizeMode.Both"":""both"",""SelectionDisplayMode.Plain"":""plain"",""SelectionDisplayMode.Placeholder"":""placeholder"",""SelectionDisplayMode.Tokens"":""tokens"",""ListSelectionMode.None"":""none"",""ListSelectionMode.OneOrManyExtended"":""oneOrManyExtended"",""ListSelectionMode.ZeroOrMany"":""zeroOrMany"",""ListSelectionMode.OneOrMany"":""oneOrMany"",""ListSelectionMode.ZeroOrOne"":""zeroOrOne"",""ListSelectionMode.One"":""one"",""ListSelectionMode.CheckBox"":""checkBox"",""ListSelectionMode.RadioButton"":""radioButton"",""VerticalScrollBarVisibility.Auto"":""auto"",""VerticalScrollBarVisibility.Disabled"":""disabled"",""VerticalScrollBarVisibility.Hidden"":""hidden"",""VerticalScrollBarVisibility.Visible"":""visible""}", options, objRef);
                // The resize subscription is added unconditionally; each event below is subscribed
                // only if its EventCallback has a delegate at this moment.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", objRef);
                // HasDelegate is false for a default EventCallback, so an OnChange left unset
                // costs no script subscription.
                if (OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"change", "ChangeHandler", objRef);
                }
                if (OnClose.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"close", "CloseHandler", objRef);
                }
                if (OnClosing.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"closing", "ClosingHandler", objRef);
                }
                if (OnItemClick.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"itemClick", "ItemClickHandler", objRef);
                }
                if (OnOpen.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"open", "OpenHandler", objRef);
                }
                if (OnOpening.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"opening", "OpeningHandler", objRef);
                }
                if (OnResizeStart.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"resizeStart", "ResizeStartHandler", objRef);
                }
                if (OnResizeEnd.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"resizeEnd", "ResizeEndHandler", objRef);
                }
                // Scroll-edge events follow the same rule and reach ScrollBottomReachedHandler or
                // ScrollTopReachedHandler only when subscribed here or in OnComponentReady.
                if (OnScrollBottomReached.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"scrollBottomReached", "ScrollBottomReachedHandler", objRef);
                }
                if (OnScrollTopReached.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"scrollTopReached", "ScrollTopReachedHandler", objRef);
                }
                if (OnTokenClick.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, @"tokenClick", "TokenClickHandler", objRef);
                }
            }
        }

        /// <summary>
        /// Smart Blazor ComboBox ready event handler
        /// </summary>
        [Parameter]
        public Action<ComboBox> OnReady { get; set; }

        /// <summary>
        /// Gets or sets the child content.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }


        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxChangedEventHandler Changed;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxChangedEventHandler
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            // args is the JSON text passed from script. It is parsed into Event, a keyed
            // collection that the checks below query by name.
            var data = JsonSerializer.Deserialize<Event>(args);

            // Without a detail member, neither the typed detail nor the Changed event is produced,
            // but OnChange below still receives the parsed event.
            if (data.ContainsKey("detail"))
            {
                // Converts the detail in two steps: System.Text.Json writes the parsed detail back
                // to JSON text, then Newtonsoft reads that text into ComboBoxChangeEventDetail.
                // Field matching therefore follows Newtonsoft's rules, which by default ignore the
                // case of names.
                var detail = JsonConvert.DeserializeObject<ComboBoxChangeEventDetail>((string)JsonSerializer.Serialize(data["detail"] as dynamic));
                // The typed detail is stored under the key Detail, which is what OnChange
                // subscribers get alongside the rest of the event.
                data["Detail"] = detail;
                // Checked against null because invoking an event with no subscribers would throw.
                if (Changed != null)
                {
                    // Copies the seven detail fields one by one into the event args. A field added
                    // to the detail type reaches Changed only if it is also copied here.
                    var eventArgs = new ComboBoxChangedEventArgs
                    {
                        AddedItems = detail.AddedItems, Disabled = detail.Disabled, Index = detail.Index, Label = detail.Label, RemovedItems = detail.RemovedItems, Selected = detail.Selected, Value = detail.Value
                    };
                    // Changed runs synchronously and before OnChange is awaited, so when both
                    // exist, its subscribers see the event first.
                    Changed(this, eventArgs);
                }
            }
            if (!OnChange.HasDelegate)
                return;
            // The handler is async void, so an exception from OnChange cannot be awaited by the
            // script caller and surfaces on the synchronization context instead.
            await OnChange.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxClosedEventHandler Closed;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnClose { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxClosedEventHandler
        /// </summary>
        [JSInvokable("CloseHandler")]
        public async void CloseHandler(string args)
        {
            // The parsed event is needed only for OnClose; Closed gets empty args whatever the
            // event contains.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (Closed != null)
            {
                // Raised before OnClose is awaited, with no data taken from the script event.
                Closed(this, new ComboBoxClosedEventArgs());
            }
            if (!OnClose.HasDelegate)
                return;
            await OnClose.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxClosingEventHandler Closing;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnClosing { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxClosingEventHandler
        /// </summary>
        [JSInvokable("ClosingHandler")]
        public async void ClosingHandler(string args)
        {
            // Parsed only to hand to OnClosing; Closing below gets fresh empty args.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (Closing != null)
            {
                // Closing receives empty args, so nothing from the script event reaches its
                // subscribers.
                Closing(this, new ComboBoxClosingEventArgs());
            }
            if (!OnClosing.HasDelegate)
                return;
            await OnClosing.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxItemClickedEventHandler ItemClicked;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnItemClick { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxItemClickedEventHandler
        /// </summary>
        [JSInvokable("ItemClickHandler")]
        public async void ItemClickHandler(string args)
        {
            // Same parse as ChangeHandler; the detail, if present, is converted below.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (data.ContainsKey("detail"))
            {
                // Same two-step conversion as in ChangeHandler, here into
                // ComboBoxItemClickEventDetail.
                var detail = JsonConvert.DeserializeObject<ComboBoxItemClickEventDetail>((string)JsonSerializer.Serialize(data["detail"] as dynamic));
                data["Detail"] = detail;
                if (ItemClicked != null)
                {
                    // Five fields are copied. AddedItems and RemovedItems from the change detail
                    // have no counterpart here.
                    var eventArgs = new ComboBoxItemClickedEventArgs
                    {
                        Disabled = detail.Disabled, Index = detail.Index, Label = detail.Label, Selected = detail.Selected, Value = detail.Value
                    };
                    ItemClicked(this, eventArgs);
                }
            }
            // Runs whether or not a detail was present, so OnItemClick can receive an event
            // without the Detail entry.
            if (!OnItemClick.HasDelegate)
                return;
            await OnItemClick.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxOpenedEventHandler Opened;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnOpen { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxOpenedEventHandler
        /// </summary>
        [JSInvokable("OpenHandler")]
        public async void OpenHandler(string args)
        {
            // Parsed only for OnOpen; Opened gets empty args.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (Opened != null)
            {
                // Raised synchronously before OnOpen is awaited.
                Opened(this, new ComboBoxOpenedEventArgs());
            }
            if (!OnOpen.HasDelegate)
                return;
            await OnOpen.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxOpeningEventHandler Opening;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnOpening { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxOpeningEventHandler
        /// </summary>
        [JSInvokable("OpeningHandler")]
        public async void OpeningHandler(string args)
        {
            // Parsed only for OnOpening.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (Opening != null)
            {
                // Opening gets empty args, so subscribers see no data from the script event.
                Opening(this, new ComboBoxOpeningEventArgs());
            }
            if (!OnOpening.HasDelegate)
                return;
            await OnOpening.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxResizeStartedEventHandler ResizeStarted;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnResizeStart { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxResizeStartedEventHandler
        /// </summary>
        [JSInvokable("ResizeStartHandler")]
        public async void ResizeStartHandler(string args)
        {
            // Resize start events carry a detail that is converted below when present.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (data.ContainsKey("detail"))
            {
                // Two-step conversion into ComboBoxResizeStartEventDetail; only its Position is
                // used for the C# event.
                var detail = JsonConvert.DeserializeObject<ComboBoxResizeStartEventDetail>((string)JsonSerializer.Serialize(data["detail"] as dynamic));
                data["Detail"] = detail;
                if (ResizeStarted != null)
                {
                    // Only Position is copied, so ResizeStarted sees nothing else of the detail.
                    var eventArgs = new ComboBoxResizeStartedEventArgs
                    {
                        Position = detail.Position
                    };
                    ResizeStarted(this, eventArgs);
                }
            }
            if (!OnResizeStart.HasDelegate)
                return;
            await OnResizeStart.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxResizeEndedEventHandler ResizeEnded;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnResizeEnd { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxResizeEndedEventHandler
        /// </summary>
        [JSInvokable("ResizeEndHandler")]
        public async void ResizeEndHandler(string args)
        {
            // Same shape as ResizeStartHandler, for the end of a resize.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (data.ContainsKey("detail"))
            {
                // Two-step conversion into ComboBoxResizeEndEventDetail.
                var detail = JsonConvert.DeserializeObject<ComboBoxResizeEndEventDetail>((string)JsonSerializer.Serialize(data["detail"] as dynamic));
                data["Detail"] = detail;
                if (ResizeEnded != null)
                {
                    // Position is the only field copied into the end-of-resize args.
                    var eventArgs = new ComboBoxResizeEndedEventArgs
                    {
                        Position = detail.Position
                    };
                    ResizeEnded(this, eventArgs);
                }
            }
            if (!OnResizeEnd.HasDelegate)
                return;
            await OnResizeEnd.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxScrollBottomReachedEventHandler ScrollBottomReached;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnScrollBottomReached { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxScrollBottomReachedEventHandler
        /// </summary>
        [JSInvokable("ScrollBottomReachedHandler")]
        public async void ScrollBottomReachedHandler(string args)
        {
            // Parsed only for OnScrollBottomReached; the C# event carries no data.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (ScrollBottomReached != null)
            {
                ScrollBottomReached(this, new ComboBoxScrollBottomReachedEventArgs());
            }
            if (!OnScrollBottomReached.HasDelegate)
                return;
            await OnScrollBottomReached.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxScrollTopReachedEventHandler ScrollTopReached;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnScrollTopReached { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxScrollTopReachedEventHandler
        /// </summary>
        [JSInvokable("ScrollTopReachedHandler")]
        public async void ScrollTopReachedHandler(string args)
        {
            // Parsed only for OnScrollTopReached.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (ScrollTopReached != null)
            {
                ScrollTopReached(this, new ComboBoxScrollTopReachedEventArgs());
            }
            if (!OnScrollTopReached.HasDelegate)
                return;
            await OnScrollTopReached.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor ComboBox event handler
        /// </summary>
        public event ComboBoxTokenClickedEventHandler TokenClicked;
        /// <summary>
        /// Smart Blazor ComboBox EventCallback handler
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnTokenClick { get; set; }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxTokenClickedEventHandler
        /// </summary>
        [JSInvokable("TokenClickHandler")]
        public async void TokenClickHandler(string args)
        {
            // Parsed only for OnTokenClick; TokenClicked below gets empty args.
            var data = JsonSerializer.Deserialize<Event>(args);

            if (TokenClicked != null)
            {
                // Raised before the EventCallback, with no token data from the script event.
                TokenClicked(this, new ComboBoxTokenClickedEventArgs());
            }
            if (!OnTokenClick.HasDelegate)
                return;
            await OnTokenClick.InvokeAsync(data);
        }

        /// <summary>
        /// Smart Blazor Trigger ComboBoxReadyEventHandler
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            // Runs when script calls the invokable name OnComponentReady. OnReady is a plain
            // Action, invoked synchronously before any C# event gets its script subscription.
            if (OnReady != null)
            {
                OnReady(this);
            }
            // A second reference object is created here, separate from the one made in
            // OnAfterRender.
            var objRef = JSRunner.CreateDotNetObjectRef(this);
            // C# events are subscribed here, depending on whether each has subscribers when the
            // element reports ready. An event subscribed to after this point gets no script
            // handler from this method.
            if (Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, @"change", "ChangeHandler", objRef);
            }
            if (Closed != null)
            {
                JSRunner.AddEventHandler(ElementId, @"close", "CloseHandler", objRef);
            }
            if (Closing != null)
            {
                JSRunner.AddEventHandler(ElementId, @"closing", "ClosingHandler", objRef);
            }
            if (ItemClicked != null)
            {
                JSRunner.AddEventHandler(ElementId, @"itemClick", "ItemClickHandler", objRef);
            }
            if (Opened != null)
            {
                JSRunner.AddEventHandler(ElementId, @"open", "OpenHandler", objRef);
            }
            if (Opening != null)
            {
                JSRunner.AddEventHandler(ElementId, @"opening", "OpeningHandler", objRef);
            }
            if (ResizeStarted != null)
            {
                JSRunner.AddEventHandler(ElementId, @"resizeStart", "ResizeStartHandler", objRef);
            }
            if (ResizeEnded != null)
            {
                JSRunner.AddEventHandler(ElementId, @"resizeEnd", "ResizeEndHandler", objRef);
            }
            if (ScrollBottomReached != null)
            {
                JSRunner.AddEventHandler(ElementId, @"scrollBottomReached", "ScrollBottomReachedHandler", objRef);
            }
            if (ScrollTopReached != null)
            {
                JSRunner.AddEventHandler(ElementId, @"scrollTopReached", "ScrollTopReachedHandler", objRef);
            }
            if (TokenClicked != null)
            {
                JSRunner.AddEventHandler(ElementId, @"tokenClick", "TokenClickHandler", objRef);
            }
        }

        /// <summary>
        /// Append a child node to the ComboBox.
        /// </summary>
        public async Task<object> AppendChild(object node)
        {
            // Awaits the element's appendChild result. The as dynamic cast keeps the same
            // reference and only makes the call dynamically bound.
            var result = await InvokeGetMethod<object>(ElementId, "appendChild", node as dynamic);
            return result;
        }
        /// <summary>
        /// Clear all items
        /// </summary>
        public void ClearItems()
        {
            // InvokeMethod is called without await and the method returns void, so the caller gets
            // no result and cannot await completion through it.
            InvokeMethod(ElementId, "clearItems");
        }
        /// <summary>
        /// Clear the selection
        /// </summary>
        public void ClearSelection()
        {
            InvokeMethod(ElementId, "clearSelection");
        }
        /// <summary>
        /// Close the ComboBox
        /// </summary>
        public void Close()
        {
            // Calls the element's close method directly; it does not write the opened entry that
            // IsOpened reads.
            InvokeMethod(ElementId, "close");
        }
        /// <summary>
        /// Ensures that a particular item is visible.
        /// </summary>
        ///<param name="item">
        ///The item to be checked for visibility.
        ///</param>
        public void EnsureVisible(object item)
        {
            // The item is forwarded unchanged; the element side decides how to match it.
            InvokeMethod(ElementId, "ensureVisible", item);
        }
        /// <summary>
        /// Gets an item by its value
        /// </summary>
        ///<param name="value">
        ///The item's value.
        ///</param>
        public async Task<object> GetItem(string value)
        {
            // Awaits the element's lookup by value. The result comes back as object, so callers
            // must inspect its runtime type.
            var result = await InvokeGetMethod<object>(ElementId, "getItem", value);
            return result;
        }
        /// <summary>
        /// Inserts an item at the specified position in the ComboBox.
        /// </summary>
        ///<param name="position">
        ///The index of the item.
        ///</param>
        ///<param name="item">
        ///The item's value.
        ///</param>
        public void Insert(int position, object item)
        {
            // Both arguments are forwarded in the order given; no range check on position happens
            // on this side.
            InvokeMethod(ElementId, "insert", position, item);
        }
        /// <summary>
        /// Insert a child node before another node.
        /// </summary>
        public async Task<object> InsertBefore(object node, object referenceNode)
        {
            // Both nodes pass through as dynamic, which makes the call dynamically bound without
            // changing either value.
            var result = await InvokeGetMethod<object>(ElementId, "insertBefore", node as dynamic, referenceNode as dynamic);
            return result;
        }
        /// <summary>
        /// Open the ComboBox
        /// </summary>
        public void Open()
        {
            // Calls the element's open method without writing the opened entry.
            InvokeMethod(ElementId, "open");
        }
        /// <summary>
        /// Removes an item at the specified position.
        /// </summary>
        ///<param name="position">
        ///The index of the item.
        ///</param>
        public void RemoveAt(int position)
        {
            // No range check on position happens here before the call is forwarded.
            InvokeMethod(ElementId, "removeAt", position);
        }
        /// <summary>
        /// Removes a child node from ComboBox.
        /// </summary>
        public async Task<object> RemoveChild(object node)
        {
            // Awaits the element's removeChild result, with the node passed as dynamic.
            var result = await InvokeGetMethod<object>(ElementId, "removeChild", node as dynamic);
            return result;
        }
        /// <summary>
        /// Makes an item selected
        /// </summary>
        ///<param name="item">
        ///The selected item's value.
        ///</param>
        public void Select(string item)
        {
            // Selects by the item's value string, not by index; SelectedIndexes is not touched on
            // the C# side.
            InvokeMethod(ElementId, "select", item);
        }
        /// <summary>
        /// Makes an item unselected
        /// </summary>
        ///<param name="item">
        ///The unselected item's value.
        ///</param>
        public void Unselect(string item)
        {
            // Counterpart of Select, again keyed by the value string.
            InvokeMethod(ElementId, "unselect", item);
        }
        /// <summary>
        /// Updates an item at the specified position in the ComboBox.
        /// </summary>
        ///<param name="position">
        ///The index of the item.
        ///</param>
        ///<param name="value">
        ///The item's value.
        ///</param>
        public void Update(int position, object value)
        {
            // Forwards the index and the new value in that order, without checks here.
            InvokeMethod(ElementId, "update", position, value);
        }
        /// <summary>
        /// Disposes the Control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Element cleanup runs only when disposing is true.
            if (disposing)
            {
                // Initialize is called in the same OnAfterRender branch that sets Rendered, so an
                // instance disposed before its first render skips Remove.
                if (Rendered)
                {
                    JSRunner.Remove(ElementId);
                }
            }
            // The base cleanup runs in every case, after the element removal.
            base.Dispose(disposing);
        }

        protected override void OnInitialized()
        {
            // Called before the base initialization; as an OnInitialized step it precedes the
            // first BuildRenderTree.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// Builds the rendering tree for the ComboBox.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Sequence numbers 0 to 17 are fixed literals. Blazor's renderer diffs by them, so
            // each must stay unique and tied to its place in this method.
            __builder.OpenElement(0, "smart-combo-box");
            // Key and click events go to OnKeyDownHandler, OnKeyUpHandler, OnKeyPressHandler and
            // OnClickHandler, created with this component as the callback receiver.
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            // StateMode is written as the blazor-state-mode attribute on each render.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            // title holds an empty string when License.Valid held at construction and a notice
            // string otherwise; the field initializer evaluates it once per instance.
            __builder.AddAttribute(7, "title", title);
            // id is ElementId, the same identifier that Initialize, AddEventHandler, Remove and
            // the command methods pass to reach the element.
            __builder.AddAttribute(8, "id", ElementId);
            // ElementRef is filled in when the renderer attaches the element, so it is not usable
            // during the first BuildRenderTree.
            __builder.AddElementReferenceCapture(9, __value => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Child content is wrapped in a CascadingValue carrying this ComboBox, so components
            // inside ChildContent can receive it as a cascading parameter of type ComboBox.
            __builder.OpenComponent<CascadingValue<ComboBox>>(11);
            __builder.AddAttribute(12, "Value", this);
            __builder.AddAttribute(13, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddMarkupContent(14, "\n        ");
                // ChildContent may be null, and AddContent with a null fragment adds nothing.
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(17, "\n");
            // Closes the smart-combo-box element opened at sequence 0, after the cascading wrapper
            // and the trailing markup.
            __builder.CloseElement();
        }
    }
}
#pragma warning restore 1998
