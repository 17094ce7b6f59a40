using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using Microsoft.JSInterop;
using System.Threading.Tasks;
namespace Smart.Blazor
{
	public class DropDownList : BaseComponent, IDropDownListProperties
	{
		/// <summary>
		/// Gets or sets any custom properties such CSS classes and styles that will be set to the inner native HTML element.
		/// </summary>
		/// <value>Dictionary{System.String,System.Object}</value>
		[JsonPropertyName("properties")]
		public Dictionary<string, object> Properties { get; set; }

		/// <summary>
		/// Gets or sets the automatic close delay of the drop down after a click on an item.
		/// </summary>
		/// <value>int</value>
		[Parameter] 
		[JsonPropertyName("autoCloseDelay")]
		public int AutoCloseDelay
		{
			get
			{
				return GetPropertyValue<int>("autoCloseDelay");
			}
			set
			{
				SetPropertyValue<int>("autoCloseDelay", value);
			}
		}

		/// <summary>
		/// Gets or sets the data which to be bound to this
		/// </summary>
		/// <value>object</value>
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
				// Only an ObservableCollection<object> is watched. Generic variance does not apply
				// to classes, so an ObservableCollection<string> or of any other element type
				// fails this test and its later changes are never pushed to the browser element.
				// Any collection change sends the whole current DataSource again, not just
				// the changed items. A single Add on a list of 1000 items resends all
				// 1000.
				WatchDataSource(value as ObservableCollection<object>);
			}
		}

		/// <summary>
		/// Gets or sets the disabled state of the component.
		/// </summary>
		/// <value>bool</value>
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
		/// Controls whether a loading indicator is visible when a drop-down is opened and 0 items are available.
		/// </summary>
		/// <value>bool</value>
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
		/// Gets or sets a member to display within the input and list items. It could be a path to a nested property. Relevant only when 'dataSource' is set.
		/// </summary>
		/// <value>string</value>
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
		/// Determines the element to which the drop down will be appended.If it is null or empty string it will append to the component itself.
		/// </summary>
		/// <value>string</value>
		[Parameter] 
		[JsonPropertyName("dropDownAppendTo")]
		public string DropDownAppendTo
		{
			get
			{
				return GetPropertyValue<string>("dropDownAppendTo");
			}
			set
			{
				SetPropertyValue<string>("dropDownAppendTo", value);
			}
		}

		/// <summary>
		/// Determines the position of the DropDown Button within the component.
		/// </summary>
		/// <value>DropDownButtonPosition</value>
		[Parameter] 
		[JsonPropertyName("dropDownButtonPosition")]
		public DropDownButtonPosition DropDownButtonPosition
		{
			get
			{
				// Before the first render the browser element does not exist and the enum mappings
				// may not be registered, so a fixed default is returned when no value was
				// assigned.
				if (Rendered || HasPropertyValue("dropDownButtonPosition"))
				{
					string currentEnum = GetPropertyValue<string>("dropDownButtonPosition");
					// The stored string is qualified with the enum type name before lookup. For
					// example, "right" becomes the key "DropDownButtonPosition.right". Without the
					// prefix, "top" would be ambiguous between DropDownButtonPosition,
					// DropDownPosition and VerticalAlignment.
					return (DropDownButtonPosition)BaseComponent.EnumMapping["DropDownButtonPosition." + currentEnum];
				}
				else
				{
					return (DropDownButtonPosition)BaseComponent.EnumMapping["DropDownButtonPosition.right"];
				}
			}
			set
			{
				// When the mapping is registered, the browser-side string form is stored, for
				// example "right" for Right. Otherwise the raw enum value is stored as it is.
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("dropDownButtonPosition", enumString);
				}
				else
				{
					SetPropertyValue<DropDownButtonPosition>("dropDownButtonPosition", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the drop-downs height. Valid values are: 1) null 2) number 3) percentage 4) string - any valid css unit value
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownHeight")]
		public object DropDownHeight
		{
			get
			{
				return GetPropertyValue<object>("dropDownHeight");
			}
			set
			{
				SetPropertyValue<object>("dropDownHeight", value);
			}
		}

		/// <summary>
		/// Gets or sets the maximum height of the drop down
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownMaxHeight")]
		public object DropDownMaxHeight
		{
			get
			{
				return GetPropertyValue<object>("dropDownMaxHeight");
			}
			set
			{
				SetPropertyValue<object>("dropDownMaxHeight", value);
			}
		}

		/// <summary>
		/// Gets or sets the maximum width of the drop down
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownMaxWidth")]
		public object DropDownMaxWidth
		{
			get
			{
				return GetPropertyValue<object>("dropDownMaxWidth");
			}
			set
			{
				SetPropertyValue<object>("dropDownMaxWidth", value);
			}
		}

		/// <summary>
		/// Gets or sets the minimum height of the drop down
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownMinHeight")]
		public object DropDownMinHeight
		{
			get
			{
				return GetPropertyValue<object>("dropDownMinHeight");
			}
			set
			{
				SetPropertyValue<object>("dropDownMinHeight", value);
			}
		}

		/// <summary>
		/// Gets or sets the minimum width of the drop down
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownMinWidth")]
		public object DropDownMinWidth
		{
			get
			{
				return GetPropertyValue<object>("dropDownMinWidth");
			}
			set
			{
				SetPropertyValue<object>("dropDownMinWidth", value);
			}
		}

		/// <summary>
		/// Determines the mode in which the drop down can be opened.
		/// </summary>
		/// <value>DropDownOpenMode</value>
		[Parameter] 
		[JsonPropertyName("dropDownOpenMode")]
		public DropDownOpenMode DropDownOpenMode
		{
			get
			{
				if (Rendered || HasPropertyValue("dropDownOpenMode"))
				{
					string currentEnum = GetPropertyValue<string>("dropDownOpenMode");
					// The lookup throws KeyNotFoundException if the stored string has no
					// "DropDownOpenMode." entry in EnumMapping.
					return (DropDownOpenMode)BaseComponent.EnumMapping["DropDownOpenMode." + currentEnum];
				}
				else
				{
					return (DropDownOpenMode)BaseComponent.EnumMapping["DropDownOpenMode.default"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("dropDownOpenMode", enumString);
				}
				else
				{
					SetPropertyValue<DropDownOpenMode>("dropDownOpenMode", value);
				}
			}
		}

		/// <summary>
		/// Determines whether to display an overlay in the back of the drop down when opened and center it relative to the viewport. Limits the interaction with the app while the drop down is opened. If the 'dropDownAppendTo' property is set to any value the drop down will not be centered relative to the viewport.
		/// </summary>
		/// <value>bool</value>
		[Parameter] 
		[JsonPropertyName("dropDownOverlay")]
		public bool DropDownOverlay
		{
			get
			{
				return GetPropertyValue<bool>("dropDownOverlay");
			}
			set
			{
				SetPropertyValue<bool>("dropDownOverlay", value);
			}
		}

		/// <summary>
		/// Gets or sets the drop-down placeholder
		/// </summary>
		/// <value>string</value>
		[Parameter] 
		[JsonPropertyName("dropDownPlaceholder")]
		public string DropDownPlaceholder
		{
			get
			{
				return GetPropertyValue<string>("dropDownPlaceholder");
			}
			set
			{
				SetPropertyValue<string>("dropDownPlaceholder", value);
			}
		}

		/// <summary>
		/// Specifies the placement of the drop-down relative to the host element.
		/// </summary>
		/// <value>DropDownPosition</value>
		[Parameter] 
		[JsonPropertyName("dropDownPosition")]
		public DropDownPosition DropDownPosition
		{
			get
			{
				if (Rendered || HasPropertyValue("dropDownPosition"))
				{
					string currentEnum = GetPropertyValue<string>("dropDownPosition");
					// Hyphenated browser names are part of the key. For example, OverlayTop is
					// stored as "overlay-top" and read back through the key
					// "DropDownPosition.overlay-top".
					return (DropDownPosition)BaseComponent.EnumMapping["DropDownPosition." + currentEnum];
				}
				else
				{
					return (DropDownPosition)BaseComponent.EnumMapping["DropDownPosition.auto"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("dropDownPosition", enumString);
				}
				else
				{
					SetPropertyValue<DropDownPosition>("dropDownPosition", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the drop-downs width. Valid values are: 1) null 2) number 3) percentage 4) string - any valid css unit value
		/// </summary>
		/// <value>object</value>
		[Parameter] 
		[JsonPropertyName("dropDownWidth")]
		public object DropDownWidth
		{
			get
			{
				return GetPropertyValue<object>("dropDownWidth");
			}
			set
			{
				SetPropertyValue<object>("dropDownWidth", value);
			}
		}

		/// <summary>
		/// Determines whether the filter input will be visible in the drop down list. Filtering allows you to quickly find a particular item using a search string. The matched results are shown in the drop-down and the user can select them.
		/// </summary>
		/// <value>bool</value>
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
		/// Gets or sets the filter input placeholder
		/// </summary>
		/// <value>string</value>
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
		/// A callback that returns a boolean flag. Determines if an item matches a filter string. Custom filter functions must match the "FilterCallback" signature.
		/// </summary>
		/// <value>FilterMode</value>
		[Parameter] 
		[JsonPropertyName("filterMode")]
		public FilterMode FilterMode
		{
			get
			{
				if (Rendered || HasPropertyValue("filterMode"))
				{
					string currentEnum = GetPropertyValue<string>("filterMode");
					// FilterMode and SearchMode share the browser strings such as "contains", so
					// only the type-name prefix keeps their reverse lookups apart.
					return (FilterMode)BaseComponent.EnumMapping["FilterMode." + currentEnum];
				}
				else
				{
					// This pre-render default must stay in line with the default the browser
					// element actually uses; the same holds for every other enum getter's
					// fallback.
					return (FilterMode)BaseComponent.EnumMapping["FilterMode.startsWithIgnoreCase"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("filterMode", enumString);
				}
				else
				{
					SetPropertyValue<FilterMode>("filterMode", value);
				}
			}
		}

		/// <summary>
		/// Determines whether the component's items will be grouped if a "dataSource" is set.
		/// </summary>
		/// <value>bool</value>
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

		/// <summary>
		/// Gets or sets a member that is used for grouping items. Grouping property/member is relevant only when the 'dataSource' property is set.
		/// </summary>
		/// <value>string</value>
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

		/// <summary>
		/// Add a hint to your element to display extra information or instructions via a tooltip when the user hovers over it.
		/// </summary>
		/// <value>string</value>
		[Parameter] 
		[JsonPropertyName("hint")]
		public string Hint
		{
			get
			{
				return GetPropertyValue<string>("hint");
			}
			set
			{
				SetPropertyValue<string>("hint", value);
			}
		}

		/// <summary>
		/// Controls the visibility of the widget's horizontal scrollbar.
		/// </summary>
		/// <value>HorizontalScrollBarVisibility</value>
		[Parameter] 
		[JsonPropertyName("horizontalScrollBarVisibility")]
		public HorizontalScrollBarVisibility HorizontalScrollBarVisibility
		{
			get
			{
				if (Rendered || HasPropertyValue("horizontalScrollBarVisibility"))
				{
					string currentEnum = GetPropertyValue<string>("horizontalScrollBarVisibility");
					return (HorizontalScrollBarVisibility)BaseComponent.EnumMapping["HorizontalScrollBarVisibility." + currentEnum];
				}
				else
				{
					return (HorizontalScrollBarVisibility)BaseComponent.EnumMapping["HorizontalScrollBarVisibility.auto"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("horizontalScrollBarVisibility", enumString);
				}
				else
				{
					SetPropertyValue<HorizontalScrollBarVisibility>("horizontalScrollBarVisibility", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets a member to display within the component's input element. Relevant only when both 'displayMember' and 'dataSource' are set.
		/// </summary>
		/// <value>string</value>
		[Parameter] 
		[JsonPropertyName("inputMember")]
		public string InputMember
		{
			get
			{
				return GetPropertyValue<string>("inputMember");
			}
			set
			{
				SetPropertyValue<string>("inputMember", value);
			}
		}

		/// <summary>
		/// Gets or sets the debounce of the incremental search.
		/// </summary>
		/// <value>int</value>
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

		/// <summary>
		/// Gets or sets a string with the search algorithm for the incremental search.
		/// </summary>
		/// <value>SearchMode</value>
		[Parameter] 
		[JsonPropertyName("incrementalSearchMode")]
		public SearchMode IncrementalSearchMode
		{
			get
			{
				if (Rendered || HasPropertyValue("incrementalSearchMode"))
				{
					string currentEnum = GetPropertyValue<string>("incrementalSearchMode");
					return (SearchMode)BaseComponent.EnumMapping["SearchMode." + currentEnum];
				}
				else
				{
					return (SearchMode)BaseComponent.EnumMapping["SearchMode.startsWithIgnoreCase"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("incrementalSearchMode", enumString);
				}
				else
				{
					SetPropertyValue<SearchMode>("incrementalSearchMode", value);
				}
			}
		}

		/// <summary>
		/// Sets or gets the height of each item. Considered only when 'virtualized' is true and 'itemMeasureMode' is 'precise'.
		/// </summary>
		/// <value>Nullable{System.Int32}</value>
		[Parameter] 
		[JsonPropertyName("itemHeight")]
		public int? ItemHeight
		{
			get
			{
				return GetPropertyValue<int?>("itemHeight");
			}
			set
			{
				SetPropertyValue<int?>("itemHeight", value);
			}
		}

		/// <summary>
		/// Determines whether the items will be measured as they become visible and the exact size would be known or defer the measurement until the user scrolls the items into the viewport. The option is experimental and it is more efficient than "auto" as it can help with achieving the target animation frame rate when scrolling but not all features could work and there is a probability for unknown bugs.
		/// </summary>
		/// <value>ListItemMeasureMode</value>
		[Parameter] 
		[JsonPropertyName("itemMeasureMode")]
		public ListItemMeasureMode ItemMeasureMode
		{
			get
			{
				if (Rendered || HasPropertyValue("itemMeasureMode"))
				{
					string currentEnum = GetPropertyValue<string>("itemMeasureMode");
					return (ListItemMeasureMode)BaseComponent.EnumMapping["ListItemMeasureMode." + currentEnum];
				}
				else
				{
					return (ListItemMeasureMode)BaseComponent.EnumMapping["ListItemMeasureMode.auto"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("itemMeasureMode", enumString);
				}
				else
				{
					SetPropertyValue<ListItemMeasureMode>("itemMeasureMode", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the drop-down items. Alternatively the items can be specified via the "options" property.
		/// </summary>
		/// <value>IEnumerable{object}</value>
		[Parameter] 
		[JsonPropertyName("items")]
		public IEnumerable<object> Items
		{
			get
			{
				return GetPropertyValue<IEnumerable<object>>("items");
			}
			set
			{
				SetPropertyValue<IEnumerable<object>>("items", value);
			}
		}

		/// <summary>
		/// Allows you to define a Component Item Template in which you can use HTML and custom elements.
		/// </summary>
		/// <value>object</value>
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
		/// The label's text. The label can be useful for displaying descriptive information about the element.
		/// </summary>
		/// <value>string</value>
		[Parameter] 
		[JsonPropertyName("label")]
		public string Label
		{
			get
			{
				return GetPropertyValue<string>("label");
			}
			set
			{
				SetPropertyValue<string>("label", value);
			}
		}

		/// <summary>
		/// Gets or sets the loading indicator's placeholder. If null it
		/// </summary>
		/// <value>string</value>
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

		/// <summary>
		/// Controls the position of the loading indicator. It is relevant only when the 'displayLoadingIndicator' is true.
		/// </summary>
		/// <value>VerticalAlignment</value>
		[Parameter] 
		[JsonPropertyName("loadingIndicatorPosition")]
		public VerticalAlignment LoadingIndicatorPosition
		{
			get
			{
				if (Rendered || HasPropertyValue("loadingIndicatorPosition"))
				{
					string currentEnum = GetPropertyValue<string>("loadingIndicatorPosition");
					return (VerticalAlignment)BaseComponent.EnumMapping["VerticalAlignment." + currentEnum];
				}
				else
				{
					return (VerticalAlignment)BaseComponent.EnumMapping["VerticalAlignment.center"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("loadingIndicatorPosition", enumString);
				}
				else
				{
					SetPropertyValue<VerticalAlignment>("loadingIndicatorPosition", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the component. If it is set it is used when submitting form with form input field with that name.
		/// </summary>
		/// <value>string</value>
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
		/// Gets or sets whether the drop down is opened.
		/// </summary>
		/// <value>bool</value>
		[Parameter] 
		[JsonPropertyName("opened")]
		public bool IsOpened
		{
			get
			{
				return GetPropertyValue<bool>("opened");
			}
			set
			{
				SetPropertyValue<bool>("opened", value);
			}
		}

		/// <summary>
		/// Specifies a short hint that describes the expected value of the ListComponent element.
		/// </summary>
		/// <value>string</value>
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

		/// <summary>
		/// Determines whether the widget is read-only. When the widget is read-only, it cannot be focused, modified or interacted with in any way. If the value of the autoOpen property is equal to 'dropDownButton' or 'none', you can still toggle the drop-down by clicking on the drop-down button.
		/// </summary>
		/// <value>bool</value>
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

		/// <summary>
		/// Toggles RTL support. If set to true the text direction of the component is changed. Toggles RTL mode.
		/// </summary>
		/// <value>bool</value>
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
		/// Enables or disables the resize indicator.
		/// </summary>
		/// <value>bool</value>
		[Parameter] 
		[JsonPropertyName("resizeIndicator")]
		public bool ResizeIndicator
		{
			get
			{
				return GetPropertyValue<bool>("resizeIndicator");
			}
			set
			{
				SetPropertyValue<bool>("resizeIndicator", value);
			}
		}

		/// <summary>
		/// Determines which directions will be resizable if the 'resizeIndicator' is true.It may be less or equal than the 'dropDownButtonPosition' if that is used.
		/// </summary>
		/// <value>ResizeMode</value>
		[Parameter] 
		[JsonPropertyName("resizeMode")]
		public ResizeMode ResizeMode
		{
			get
			{
				if (Rendered || HasPropertyValue("resizeMode"))
				{
					string currentEnum = GetPropertyValue<string>("resizeMode");
					return (ResizeMode)BaseComponent.EnumMapping["ResizeMode." + currentEnum];
				}
				else
				{
					return (ResizeMode)BaseComponent.EnumMapping["ResizeMode.none"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("resizeMode", enumString);
				}
				else
				{
					SetPropertyValue<ResizeMode>("resizeMode", value);
				}
			}
		}

		/// <summary>
		/// Determines the selection display mode. In "plain" selection mode the selection is displayed as a plain text and then the placeholder is used in case of no selection. In tokens selection mode the selection is displayed as tokens. Selection display mode "tokens" is not supported. when "checkboxes" are used.
		/// </summary>
		/// <value>SelectionDisplayMode</value>
		[Parameter] 
		[JsonPropertyName("selectionDisplayMode")]
		public SelectionDisplayMode SelectionDisplayMode
		{
			get
			{
				if (Rendered || HasPropertyValue("selectionDisplayMode"))
				{
					string currentEnum = GetPropertyValue<string>("selectionDisplayMode");
					return (SelectionDisplayMode)BaseComponent.EnumMapping["SelectionDisplayMode." + currentEnum];
				}
				else
				{
					return (SelectionDisplayMode)BaseComponent.EnumMapping["SelectionDisplayMode.plain"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("selectionDisplayMode", enumString);
				}
				else
				{
					SetPropertyValue<SelectionDisplayMode>("selectionDisplayMode", value);
				}
			}
		}

		/// <summary>
		/// Gets or sets selected index(es). It is used when "selectionMode" is one of the "one", "zeroOrOne", "oneOrMany", "zeroOrMany", "oneOrManyExtended".
		/// </summary>
		/// <value>int[]</value>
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
		/// Gets or sets selected value(s)
		/// </summary>
		/// <value>string[]</value>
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

		/// <summary>
		/// Determines the selection's mode.
		/// </summary>
		/// <value>ListSelectionMode</value>
		[Parameter] 
		[JsonPropertyName("selectionMode")]
		public ListSelectionMode SelectionMode
		{
			get
			{
				if (Rendered || HasPropertyValue("selectionMode"))
				{
					string currentEnum = GetPropertyValue<string>("selectionMode");
					return (ListSelectionMode)BaseComponent.EnumMapping["ListSelectionMode." + currentEnum];
				}
				else
				{
					return (ListSelectionMode)BaseComponent.EnumMapping["ListSelectionMode.one"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("selectionMode", enumString);
				}
				else
				{
					SetPropertyValue<ListSelectionMode>("selectionMode", value);
				}
			}
		}

		/// <summary>
		/// Determines whether the items are sorted by the component by ascending order. Sorting is performed case-insensitive. The items are sorted by their input or a custom label. If virtualization is enabled sorting is available only when dataSource is set. It is not possible to sort big amounts of data because of performance and memory issues. When the dataSource is set, while paging and infinite scrolling are enabled, the sorting is performed on the server.
		/// </summary>
		/// <value>bool</value>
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
		/// Sets or gets the sort direction.
		/// </summary>
		/// <value>string</value>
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
		/// Sets the component's theme. Each theme sets the background and foreground color of the component. The theme defines colors of elements relative to the widget without using css properties. It allows developers to quickly design components with eligible colors while still being able to override the colors via css. ore info you can find in help section 'Themes' and 'Cascading Style Sheets'.
		/// </summary>
		/// <value>string</value>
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

		[Parameter] 
		[JsonPropertyName("tokenTemplate")]
		public object TokenTemplate
		{
			get
			{
				return GetPropertyValue<object>("tokenTemplate");
			}
			set
			{
				SetPropertyValue<object>("tokenTemplate", value);
			}
		}

		/// <summary>
		/// Determines whether the DropDownList will take part of the tabbing sequence.
		/// </summary>
		/// <value>bool</value>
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
		/// Gets or sets the DropDownList's selected value.
		/// </summary>
		/// <value>object</value>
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
		/// Gets or sets a member to be used for a value. Value property/member is relevant only when both the 'displayMember' and the 'dataSource' props are set.
		/// </summary>
		/// <value>string</value>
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

		/// <summary>
		/// Controls the visibility of the widget's vertical scrollbar.
		/// </summary>
		/// <value>VerticalScrollBarVisibility</value>
		[Parameter] 
		[JsonPropertyName("verticalScrollBarVisibility")]
		public VerticalScrollBarVisibility VerticalScrollBarVisibility
		{
			get
			{
				if (Rendered || HasPropertyValue("verticalScrollBarVisibility"))
				{
					string currentEnum = GetPropertyValue<string>("verticalScrollBarVisibility");
					return (VerticalScrollBarVisibility)BaseComponent.EnumMapping["VerticalScrollBarVisibility." + currentEnum];
				}
				else
				{
					return (VerticalScrollBarVisibility)BaseComponent.EnumMapping["VerticalScrollBarVisibility.auto"];
				}
			}
			set
			{
				if (BaseComponent.EnumMapping.ContainsKey(value))
				{
					string enumString = (string)BaseComponent.EnumMapping[value];
					SetPropertyValue<string>("verticalScrollBarVisibility", enumString);
				}
				else
				{
					SetPropertyValue<VerticalScrollBarVisibility>("verticalScrollBarVisibility", value);
				}
			}
		}

		/// <summary>
		/// Enables or disables virtualization. If "dataSource" is not set virtualization is limited. In this case the component is virtualized until the DOM allows. This option allows developers to work with big amounts of data. If the virtualization is enabled only the visible items are present in the DOM and their content is set and loaded depending on the current scroll position. When enabled items are measured with indeterminate size. This is more efficient in cases when the columns content has an indeterminate size, for example when objects or jsx templates are used as items. Otherwise the measurement strategy could be optimised by changing the itemMeasureMode property.
		/// </summary>
		/// <value>bool</value>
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

		// Registered on construction, so enum parameters set before the first render are
		// stored as the element's strings and the getters find their default keys.
		public DropDownList()
		{
			AddEnumMapping();
		}
		/// <summary>
		/// EnumMapping is reached through BaseComponent rather than through an instance, so it is
		/// shared. Every entry is guarded with ContainsKey because every instance, and other
		/// components, call this on first render, and Dictionary.Add throws on a duplicate key.
		/// </summary>
		protected void AddEnumMapping()
		{
			// Each enum member gets two entries: enum value → browser string for the setters, and
			// "Type.browserString" → enum value for the getters. Adding a member needs both
			// entries, plus the matching entry in the JSON passed to Initialize.
			if (!EnumMapping.ContainsKey(DropDownButtonPosition.Left))
			{
				EnumMapping.Add(DropDownButtonPosition.Left, "left");
			}
			if (!EnumMapping.ContainsKey("DropDownButtonPosition.left"))
			{
				EnumMapping.Add("DropDownButtonPosition.left", DropDownButtonPosition.Left);
			}
			if (!EnumMapping.ContainsKey(DropDownButtonPosition.Right))
			{
				EnumMapping.Add(DropDownButtonPosition.Right, "right");
			}
			if (!EnumMapping.ContainsKey("DropDownButtonPosition.right"))
			{
				EnumMapping.Add("DropDownButtonPosition.right", DropDownButtonPosition.Right);
			}
			if (!EnumMapping.ContainsKey(DropDownButtonPosition.Top))
			{
				EnumMapping.Add(DropDownButtonPosition.Top, "top");
			}
			if (!EnumMapping.ContainsKey("DropDownButtonPosition.top"))
			{
				EnumMapping.Add("DropDownButtonPosition.top", DropDownButtonPosition.Top);
			}
			if (!EnumMapping.ContainsKey(DropDownButtonPosition.Bottom))
			{
				EnumMapping.Add(DropDownButtonPosition.Bottom, "bottom");
			}
			if (!EnumMapping.ContainsKey("DropDownButtonPosition.bottom"))
			{
				EnumMapping.Add("DropDownButtonPosition.bottom", DropDownButtonPosition.Bottom);
			}
			if (!EnumMapping.ContainsKey(DropDownOpenMode.None))
			{
				EnumMapping.Add(DropDownOpenMode.None, "none");
			}
			if (!EnumMapping.ContainsKey("DropDownOpenMode.none"))
			{
				EnumMapping.Add("DropDownOpenMode.none", DropDownOpenMode.None);
			}
			if (!EnumMapping.ContainsKey(DropDownOpenMode.Default))
			{
				EnumMapping.Add(DropDownOpenMode.Default, "default");
			}
			if (!EnumMapping.ContainsKey("DropDownOpenMode.default"))
			{
				EnumMapping.Add("DropDownOpenMode.default", DropDownOpenMode.Default);
			}
			if (!EnumMapping.ContainsKey(DropDownOpenMode.DropDownButton))
			{
				EnumMapping.Add(DropDownOpenMode.DropDownButton, "dropDownButton");
			}
			if (!EnumMapping.ContainsKey("DropDownOpenMode.dropDownButton"))
			{
				EnumMapping.Add("DropDownOpenMode.dropDownButton", DropDownOpenMode.DropDownButton);
			}
			if (!EnumMapping.ContainsKey(DropDownOpenMode.Auto))
			{
				EnumMapping.Add(DropDownOpenMode.Auto, "auto");
			}
			if (!EnumMapping.ContainsKey("DropDownOpenMode.auto"))
			{
				EnumMapping.Add("DropDownOpenMode.auto", DropDownOpenMode.Auto);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.Auto))
			{
				EnumMapping.Add(DropDownPosition.Auto, "auto");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.auto"))
			{
				EnumMapping.Add("DropDownPosition.auto", DropDownPosition.Auto);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.Top))
			{
				EnumMapping.Add(DropDownPosition.Top, "top");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.top"))
			{
				EnumMapping.Add("DropDownPosition.top", DropDownPosition.Top);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.Bottom))
			{
				EnumMapping.Add(DropDownPosition.Bottom, "bottom");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.bottom"))
			{
				EnumMapping.Add("DropDownPosition.bottom", DropDownPosition.Bottom);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.OverlayTop))
			{
				EnumMapping.Add(DropDownPosition.OverlayTop, "overlay-top");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.overlay-top"))
			{
				EnumMapping.Add("DropDownPosition.overlay-top", DropDownPosition.OverlayTop);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.OverlayCenter))
			{
				EnumMapping.Add(DropDownPosition.OverlayCenter, "overlay-center");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.overlay-center"))
			{
				EnumMapping.Add("DropDownPosition.overlay-center", DropDownPosition.OverlayCenter);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.OverlayBottom))
			{
				EnumMapping.Add(DropDownPosition.OverlayBottom, "overlay-bottom");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.overlay-bottom"))
			{
				EnumMapping.Add("DropDownPosition.overlay-bottom", DropDownPosition.OverlayBottom);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.CenterBottom))
			{
				EnumMapping.Add(DropDownPosition.CenterBottom, "center-bottom");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.center-bottom"))
			{
				EnumMapping.Add("DropDownPosition.center-bottom", DropDownPosition.CenterBottom);
			}
			if (!EnumMapping.ContainsKey(DropDownPosition.CenterTop))
			{
				EnumMapping.Add(DropDownPosition.CenterTop, "center-top");
			}
			if (!EnumMapping.ContainsKey("DropDownPosition.center-top"))
			{
				EnumMapping.Add("DropDownPosition.center-top", DropDownPosition.CenterTop);
			}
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
			if (!EnumMapping.ContainsKey(FilterMode.Custom))
			{
				EnumMapping.Add(FilterMode.Custom, "custom");
			}
			if (!EnumMapping.ContainsKey("FilterMode.custom"))
			{
				EnumMapping.Add("FilterMode.custom", FilterMode.Custom);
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
			if (!EnumMapping.ContainsKey(ResizeMode.None))
			{
				EnumMapping.Add(ResizeMode.None, "none");
			}
			if (!EnumMapping.ContainsKey("ResizeMode.none"))
			{
				EnumMapping.Add("ResizeMode.none", ResizeMode.None);
			}
			if (!EnumMapping.ContainsKey(ResizeMode.Horizontal))
			{
				EnumMapping.Add(ResizeMode.Horizontal, "horizontal");
			}
			if (!EnumMapping.ContainsKey("ResizeMode.horizontal"))
			{
				EnumMapping.Add("ResizeMode.horizontal", ResizeMode.Horizontal);
			}
			if (!EnumMapping.ContainsKey(ResizeMode.Vertical))
			{
				EnumMapping.Add(ResizeMode.Vertical, "vertical");
			}
			if (!EnumMapping.ContainsKey("ResizeMode.vertical"))
			{
				EnumMapping.Add("ResizeMode.vertical", ResizeMode.Vertical);
			}
			if (!EnumMapping.ContainsKey(ResizeMode.Both))
			{
				EnumMapping.Add(ResizeMode.Both, "both");
			}
			if (!EnumMapping.ContainsKey("ResizeMode.both"))
			{
				EnumMapping.Add("ResizeMode.both", ResizeMode.Both);
			}
			if (!EnumMapping.ContainsKey(SelectionDisplayMode.Plain))
			{
				EnumMapping.Add(SelectionDisplayMode.Plain, "plain");
			}
			if (!EnumMapping.ContainsKey("SelectionDisplayMode.plain"))
			{
				EnumMapping.Add("SelectionDisplayMode.plain", SelectionDisplayMode.Plain);
			}
			if (!EnumMapping.ContainsKey(SelectionDisplayMode.Placeholder))
			{
				EnumMapping.Add(SelectionDisplayMode.Placeholder, "placeholder");
			}
			if (!EnumMapping.ContainsKey("SelectionDisplayMode.placeholder"))
			{
				EnumMapping.Add("SelectionDisplayMode.placeholder", SelectionDisplayMode.Placeholder);
			}
			if (!EnumMapping.ContainsKey(SelectionDisplayMode.Tokens))
			{
				EnumMapping.Add(SelectionDisplayMode.Tokens, "tokens");
			}
			if (!EnumMapping.ContainsKey("SelectionDisplayMode.tokens"))
			{
				EnumMapping.Add("SelectionDisplayMode.tokens", SelectionDisplayMode.Tokens);
			}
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
		/// Walks the property bag recursively so that every nested IUtility is bound to this
		/// component before the properties are serialized for the browser.
		/// </summary>
		protected void InitializeStorages(Dictionary<string, object> properties)
		{
			foreach(string name in properties.Keys)
			{
				// Values that are neither IUtility nor IEnumerable<object> are skipped. A string
				// is IEnumerable<char>, not IEnumerable<object>, so strings are never iterated.
				IUtility utility = properties[name] as IUtility;
				if (utility != null)
				{
					// Initialize runs before recursing into the utility's own Properties, so a
					// parent is bound before its children.
					utility.Initialize(this);
					InitializeStorages(utility.Properties);
				}
				else if (properties[name] is IEnumerable<object>)
				{
					// Only items directly in the sequence are inspected. Items that are themselves
					// sequences are not recursed into.
					foreach (object obj in (properties[name] as IEnumerable<object>))
					{
						IUtility utilityItem = obj as IUtility;
						if (utilityItem != null)
						{
							utilityItem.Initialize(this);
							InitializeStorages(utilityItem.Properties);
						}
					}
				}
			}
		}

		/// <summary>
		/// All browser-side setup happens once, on the first render, because the element with
		/// ElementId exists only after rendering.
		/// </summary>
		protected override void OnAfterRender(bool firstRender)
		{
			if (firstRender)
			{
				DotNetObjectReference<BaseComponent> dotNetObjectRef = JSRunner.CreateDotNetObjectRef(this);
				// Rendered is set before the mappings are registered, so the enum getters switch
				// to reading the stored value from this point on.
				Rendered = true;
				AddEnumMapping();
				// This must precede serialization, so the JSON sent to the browser includes the
				// state of the initialized utilities.
				InitializeStorages(properties);
				string propertiesJSONString = System.Text.Json.JsonSerializer.Serialize<Dictionary<string, object>>(properties);
				// The JSON literal maps PascalCase member names, for example
				// "DropDownPosition.OverlayTop", to browser strings. Its keys differ in form from
				// the lower-case reverse keys in EnumMapping, and it has to list the same members
				// as AddEnumMapping.
				JSRunner.Initialize(ElementId, oldId, "{\"DropDownButtonPosition.Left\":\"left\",\"DropDownButtonPosition.Right\":\"right\",\"DropDownButtonPosition.Top\":\"top\",\"DropDownButtonPosition.Bottom\":\"bottom\",\"DropDownOpenMode.None\":\"none\",\"DropDownOpenMode.Default\":\"default\",\"DropDownOpenMode.DropDownButton\":\"dropDownButton\",\"DropDownOpenMode.Auto\":\"auto\",\"DropDownPosition.Auto\":\"auto\",\"DropDownPosition.Top\":\"top\",\"DropDownPosition.Bottom\":\"bottom\",\"DropDownPosition.OverlayTop\":\"overlay-top\",\"DropDownPosition.OverlayCenter\":\"overlay-center\",\"DropDownPosition.OverlayBottom\":\"overlay-bottom\",\"DropDownPosition.CenterBottom\":\"center-bottom\",\"DropDownPosition.CenterTop\":\"center-top\",\"FilterMode.Contains\":\"contains\",\"FilterMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"FilterMode.Custom\":\"custom\",\"FilterMode.DoesNotContain\":\"doesNotContain\",\"FilterMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"FilterMode.Equals\":\"equals\",\"FilterMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"FilterMode.StartsWith\":\"startsWith\",\"FilterMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"FilterMode.EndsWith\":\"endsWith\",\"FilterMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\",\"HorizontalScrollBarVisibility.Auto\":\"auto\",\"HorizontalScrollBarVisibility.Disabled\":\"disabled\",\"HorizontalScrollBarVisibility.Hidden\":\"hidden\",\"HorizontalScrollBarVisibility.Visible\":\"visible\",\"SearchMode.Contains\":\"contains\",\"SearchMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"SearchMode.DoesNotContain\":\"doesNotContain\",\"SearchMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"SearchMode.Equals\":\"equals\",\"SearchMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"SearchMode.StartsWith\":\"startsWith\",\"SearchMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"SearchMode.EndsWith\":\"endsWith\",\"SearchMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\",\"ListItemMeasureMode.Auto\":\"auto\",\"ListItemMeasureMode.Precise\":\"precise\",\"VerticalAlignment.Bottom\":\"bottom\",\"VerticalAlignment.Center\":\"center\",\"VerticalAlignment.Top\":\"top\",\"ResizeMode.None\":\"none\",\"ResizeMode.Horizontal\":\"horizontal\",\"ResizeMode.Vertical\":\"vertical\",\"ResizeMode.Both\":\"both\",\"SelectionDisplayMode.Plain\":\"plain\",\"SelectionDisplayMode.Placeholder\":\"placeholder\",\"SelectionDisplayMode.Tokens\":\"tokens\",\"ListSelectionMode.None\":\"none\",\"ListSelectionMode.OneOrManyExtended\":\"oneOrManyExtended\",\"ListSelectionMode.ZeroOrMany\":\"zeroOrMany\",\"ListSelectionMode.OneOrMany\":\"oneOrMany\",\"ListSelectionMode.ZeroOrOne\":\"zeroOrOne\",\"ListSelectionMode.One\":\"one\",\"ListSelectionMode.CheckBox\":\"checkBox\",\"ListSelectionMode.RadioButton\":\"radioButton\",\"VerticalScrollBarVisibility.Auto\":\"auto\",\"VerticalScrollBarVisibility.Disabled\":\"disabled\",\"VerticalScrollBarVisibility.Hidden\":\"hidden\",\"VerticalScrollBarVisibility.Visible\":\"visible\"}", propertiesJSONString, dotNetObjectRef);
				// Resize is always wired, whatever callbacks are set.
				JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotNetObjectRef);
				// Each browser event is subscribed only if its callback parameter has a delegate
				// at the first render. A callback supplied on a later render is not wired here.
				if (OnActionButtonClick.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "actionButtonClick", "ActionButtonClickHandler", dotNetObjectRef);
				}
				if (OnChange.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetObjectRef);
				}
				if (OnClose.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "close", "CloseHandler", dotNetObjectRef);
				}
				if (OnClosing.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "closing", "ClosingHandler", dotNetObjectRef);
				}
				if (OnDropDownButtonClick.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "dropDownButtonClick", "DropDownButtonClickHandler", dotNetObjectRef);
				}
				if (OnItemClick.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", dotNetObjectRef);
				}
				if (OnOpen.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "open", "OpenHandler", dotNetObjectRef);
				}
				if (OnOpening.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "opening", "OpeningHandler", dotNetObjectRef);
				}
				if (OnResizeStart.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "resizeStart", "ResizeStartHandler", dotNetObjectRef);
				}
				if (OnResizeEnd.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "resizeEnd", "ResizeEndHandler", dotNetObjectRef);
				}
				if (OnScrollBottomReached.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", dotNetObjectRef);
				}
				if (OnScrollTopReached.HasDelegate)
				{
					JSRunner.AddEventHandler(ElementId, "scrollTopReached", "ScrollTopReachedHandler", dotNetObjectRef);
				}
			}
		}

		/// <summary>
		/// Called from the browser once the element is ready. C# event subscribers added after
		/// construction are wired at this point rather than at first render.
		/// </summary>
		[JSInvokable("OnComponentReady")]
		public void OnComponentReady()
		{
			// OnReady runs before the event handlers below are registered.
			if (OnReady != null)
			{
				OnReady(this);
			}

			DotNetObjectReference<BaseComponent> dotNetObjectRef = JSRunner.CreateDotNetObjectRef(this);
			// This mirrors the callback checks in OnAfterRender, but tests the C# events. If both
			// an event and its callback are set, AddEventHandler is called twice for the same
			// browser event.
			if (ActionButtonClicked != null)
			{
				JSRunner.AddEventHandler(ElementId, "actionButtonClick", "ActionButtonClickHandler", dotNetObjectRef);
			}
			if (Changed != null)
			{
				JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetObjectRef);
			}
			if (Closed != null)
			{
				JSRunner.AddEventHandler(ElementId, "close", "CloseHandler", dotNetObjectRef);
			}
			if (Closing != null)
			{
				JSRunner.AddEventHandler(ElementId, "closing", "ClosingHandler", dotNetObjectRef);
			}
			if (DropDownButtonClicked != null)
			{
				JSRunner.AddEventHandler(ElementId, "dropDownButtonClick", "DropDownButtonClickHandler", dotNetObjectRef);
			}
			if (ItemClicked != null)
			{
				JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", dotNetObjectRef);
			}
			if (Opened != null)
			{
				JSRunner.AddEventHandler(ElementId, "open", "OpenHandler", dotNetObjectRef);
			}
			if (Opening != null)
			{
				JSRunner.AddEventHandler(ElementId, "opening", "OpeningHandler", dotNetObjectRef);
			}
			if (ResizeStarted != null)
			{
				JSRunner.AddEventHandler(ElementId, "resizeStart", "ResizeStartHandler", dotNetObjectRef);
			}
			if (ResizeEnded != null)
			{
				JSRunner.AddEventHandler(ElementId, "resizeEnd", "ResizeEndHandler", dotNetObjectRef);
			}
			if (ScrollBottomReached != null)
			{
				JSRunner.AddEventHandler(ElementId, "scrollBottomReached", "ScrollBottomReachedHandler", dotNetObjectRef);
			}
			if (ScrollTopReached != null)
			{
				JSRunner.AddEventHandler(ElementId, "scrollTopReached", "ScrollTopReachedHandler", dotNetObjectRef);
			}
		}

		protected override void OnInitialized()
		{
			// BeforeRender is called ahead of the base initialization, so it runs before any of
			// the base class's initialization logic.
			JSRunner.BeforeRender();
			base.OnInitialized();
		}

		protected override void Dispose(bool disposing)
		{
			// The browser element is removed only if it was initialized, which happens on the
			// first render. A component disposed before rendering skips this call.
			if (disposing && Rendered)
			{
				JSRunner.Remove(ElementId);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The InvokeGetMethod wrappers await a browser result. The InvokeMethod wrappers below are
		/// called without awaiting.
		/// </summary>
		public async Task<object> AppendChild(object node)
		{
			return await InvokeGetMethod<object>(ElementId, "appendChild", node);
		}

		public void ClearItems()
		{
			InvokeMethod(ElementId, "clearItems");
		}

		public void ClearSelection()
		{
			InvokeMethod(ElementId, "clearSelection");
		}

		public void Close()
		{
			InvokeMethod(ElementId, "close");
		}

		public void EnsureVisible(object item)
		{
			InvokeMethod(ElementId, "ensureVisible", item);
		}

		public async Task<object> GetItem(string value)
		{
			return await InvokeGetMethod<object>(ElementId, "getItem", value);
		}

		public void Insert(int position, object value)
		{
			InvokeMethod(ElementId, "insert", position, value);
		}

		public async Task<object> InsertBefore(object node, object referenceNode)
		{
			return await InvokeGetMethod<object>(ElementId, "insertBefore", node, referenceNode);
		}

		public void Open()
		{
			InvokeMethod(ElementId, "open");
		}

		public void RemoveAt(int position)
		{
			InvokeMethod(ElementId, "removeAt", position);
		}

		public async Task<object> RemoveChild(object node)
		{
			return await InvokeGetMethod<object>(ElementId, "removeChild", node);
		}

		public void Select(string item)
		{
			InvokeMethod(ElementId, "select", item);
		}

		public void Unselect(string item)
		{
			InvokeMethod(ElementId, "unselect", item);
		}

		public void Update(int position, object value)
		{
			InvokeMethod(ElementId, "update", position, value);
		}

		/// <summary>
		/// Computed once per instance when it is constructed, so a licence state that changes later
		/// is not reflected in the rendered title of an existing component.
		/// </summary>
		private string title = !License.Valid ? "You are using a Trial version of https://www.componentvendor.example/" : "";

		/// <summary>
		/// Sequence numbers are fixed literals so that Blazor's diffing can match nodes between
		/// renders. Do not compute them or reuse them when editing.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "smart-drop-down-list");
			builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
			builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
			builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
			builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
			// The attribute names blazor-state-mode and smart-blazor are markers added to the
			// element, and the browser-side code may depend on their exact names.
			builder.AddAttribute(5, "blazor-state-mode", StateMode);
			builder.AddAttribute(6, "smart-blazor", true);
			builder.AddAttribute(7, "title", title);
			builder.AddAttribute(8, "id", ElementId);
			// The captured reference is replaced on each render that produces a new element.
			builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
			builder.AddMarkupContent(10, "\n    ");
			// Child content receives this DropDownList as a cascading value, so nested components
			// can find their parent list.
			builder.OpenComponent<CascadingValue<DropDownList>>(11);
			builder.AddAttribute(12, "Value", this);
			builder.AddAttribute(13, "ChildContent", (RenderFragment)(childBuilder =>
			{
				childBuilder.AddMarkupContent(14, "\n        ");
				childBuilder.AddContent(15, ChildContent);
				childBuilder.AddMarkupContent(16, "\n    ");
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(17, "\n");
			builder.CloseElement();
		}


		/// <summary>
		/// Gets or sets a delegate to be called when the component is ready.
		/// </summary>
		/// <value>Action{DropDownList}</value>
		[Parameter]
		public Action<DropDownList> OnReady { get; set; }

		/// <summary>
		/// Gets or sets the content of the component which can be additional HTML markup or other components.
		/// </summary>
		/// <value>RenderFragment</value>
		[Parameter]
		public RenderFragment ChildContent { get; set; }

		/// <summary>
		/// Occurs when the user clicks the action button. If the component does not has action button the event does not occur.
		/// </summary>
		public event DropDownListActionButtonClickedEventHandler ActionButtonClicked;

		/// <summary>
		/// Occurs after actionButtonClick event. Occurs when the user clicks the action button. If the component does not has action button the event does not occur
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnActionButtonClick
		{
			get;
			set;
		}

		/// <summary>
		/// async void is needed because this is invoked from the browser as fire-and-forget. An
		/// exception thrown here is not returned to the JS caller.
		/// </summary>
		[JSInvokable("ActionButtonClickHandler")]
		public async void ActionButtonClickHandler(string args)
		{
			// The C# event is raised synchronously before the awaited callback, so event
			// subscribers always run first.
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (ActionButtonClicked != null)
			{
				DropDownListActionButtonClickedEventArgs eventArgs = new DropDownListActionButtonClickedEventArgs();
				ActionButtonClicked(this, eventArgs);
			}

			if (!OnActionButtonClick.HasDelegate)
			{
				return;
			}
			await OnActionButtonClick.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs as a result of performed user interaction when a new selection is set.
		/// </summary>
		public event DropDownListChangedEventHandler Changed;

		/// <summary>
		/// Occurs after change event. Occurs as a result of performed user interaction when a new selection is set.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnChange
		{
			get;
			set;
		}

		[JSInvokable("ChangeHandler")]
		public async void ChangeHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			// With no "detail" in the payload, the Changed event is not raised at all, but
			// OnChange is still invoked.
			if (@event.ContainsKey("detail"))
			{
				// The detail goes through two serializers. System.Text.Json re-serializes the
				// untyped JsonElement, then Newtonsoft maps it onto the typed detail class, so
				// that class's Newtonsoft attributes govern the binding.
				DropDownListChangeEventDetail details = JsonConvert.DeserializeObject<DropDownListChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(@event["detail"]));
				// The typed detail is added under "Detail" with a capital D. The raw "detail"
				// entry stays in the dictionary as well.
				@event["Detail"] = details;
				if (Changed != null)
				{
					// The event arguments are built from scratch from the deserialized detail. Any
					// new field added to the detail class has to be copied here too.
					DropDownListChangedEventArgs eventArgs = new DropDownListChangedEventArgs();
					eventArgs.AddedItems = details.AddedItems;
					eventArgs.Disabled = details.Disabled;
					eventArgs.Index = details.Index;
					eventArgs.Label = details.Label;
					eventArgs.RemovedItems = details.RemovedItems;
					eventArgs.Selected = details.Selected;
					eventArgs.Value = details.Value;
					Changed(this, eventArgs);
				}
			}

			if (!OnChange.HasDelegate)
			{
				return;
			}
			await OnChange.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the list is closed.
		/// </summary>
		public event DropDownListClosedEventHandler Closed;

		/// <summary>
		/// Occurs after close event. Occurs when the list is closed.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnClose
		{
			get;
			set;
		}

		[JSInvokable("CloseHandler")]
		public async void CloseHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			// Close, closing, open, opening and scroll events pass no detail, so their event
			// arguments are always empty.
			if (Closed != null)
			{
				DropDownListClosedEventArgs eventArgs = new DropDownListClosedEventArgs();
				Closed(this, eventArgs);
			}

			if (!OnClose.HasDelegate)
			{
				return;
			}
			await OnClose.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the list is being closed.
		/// </summary>
		public event DropDownListClosingEventHandler Closing;

		/// <summary>
		/// Occurs after closing event. Occurs when the list is being closed.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnClosing
		{
			get;
			set;
		}

		[JSInvokable("ClosingHandler")]
		public async void ClosingHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (Closing != null)
			{
				DropDownListClosingEventArgs eventArgs = new DropDownListClosingEventArgs();
				Closing(this, eventArgs);
			}

			if (!OnClosing.HasDelegate)
			{
				return;
			}
			await OnClosing.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the user clicks the drop down button. If drop down open mode option is set to "none" or "dropDownButton" the drop down is not auto opened, otherwise when the drop down button is clicked the drop down is also opened.
		/// </summary>
		public event DropDownListDropDownButtonClickedEventHandler DropDownButtonClicked;

		/// <summary>
		/// Occurs after dropDownButtonClick event. Occurs when the user clicks the drop down button. If drop down open mode option is set to "none" or "dropDownButton" the drop down is not auto opened, otherwise when the drop down button is clicked the drop down is also opened.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnDropDownButtonClick
		{
			get;
			set;
		}

		[JSInvokable("DropDownButtonClickHandler")]
		public async void DropDownButtonClickHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (DropDownButtonClicked != null)
			{
				DropDownListDropDownButtonClickedEventArgs eventArgs = new DropDownListDropDownButtonClickedEventArgs();
				DropDownButtonClicked(this, eventArgs);
			}

			if (!OnDropDownButtonClick.HasDelegate)
			{
				return;
			}
			await OnDropDownButtonClick.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the user clicks on a drop down menu item.
		/// </summary>
		public event DropDownListItemClickedEventHandler ItemClicked;

		/// <summary>
		/// Occurs after itemClick event. Occurs when the user clicks on a drop down menu item.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnItemClick
		{
			get;
			set;
		}

		[JSInvokable("ItemClickHandler")]
		public async void ItemClickHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			// ItemClicked also depends on "detail". A click payload without it reaches only the
			// OnItemClick callback.
			if (@event.ContainsKey("detail"))
			{
				DropDownListItemClickEventDetail details = JsonConvert.DeserializeObject<DropDownListItemClickEventDetail>(System.Text.Json.JsonSerializer.Serialize(@event["detail"]));
				@event["Detail"] = details;
				if (ItemClicked != null)
				{
					DropDownListItemClickedEventArgs eventArgs = new DropDownListItemClickedEventArgs();
					eventArgs.Disabled = details.Disabled;
					eventArgs.Index = details.Index;
					eventArgs.Label = details.Label;
					eventArgs.Selected = details.Selected;
					eventArgs.Value = details.Value;
					ItemClicked(this, eventArgs);
				}
			}

			if (!OnItemClick.HasDelegate)
			{
				return;
			}
			await OnItemClick.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the list is opened.
		/// </summary>
		public event DropDownListOpenedEventHandler Opened;

		/// <summary>
		/// Occurs after open event. Occurs when the list is opened.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnOpen
		{
			get;
			set;
		}

		[JSInvokable("OpenHandler")]
		public async void OpenHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (Opened != null)
			{
				DropDownListOpenedEventArgs eventArgs = new DropDownListOpenedEventArgs();
				Opened(this, eventArgs);
			}

			if (!OnOpen.HasDelegate)
			{
				return;
			}
			await OnOpen.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the list is being opened.
		/// </summary>
		public event DropDownListOpeningEventHandler Opening;

		/// <summary>
		/// Occurs after opening event. Occurs when the list is being opened.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnOpening
		{
			get;
			set;
		}

		[JSInvokable("OpeningHandler")]
		public async void OpeningHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (Opening != null)
			{
				DropDownListOpeningEventArgs eventArgs = new DropDownListOpeningEventArgs();
				Opening(this, eventArgs);
			}

			if (!OnOpening.HasDelegate)
			{
				return;
			}
			await OnOpening.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the user starts resizing.
		/// </summary>
		public event DropDownListResizeStartedEventHandler ResizeStarted;

		/// <summary>
		/// Occurs after resizeStart event. Occurs when the user starts resizing.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnResizeStart
		{
			get;
			set;
		}

		[JSInvokable("ResizeStartHandler")]
		public async void ResizeStartHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (@event.ContainsKey("detail"))
			{
				// Resize start and end read only Position from the detail. Other fields, if
				// present, stay reachable only through the callback's event dictionary.
				DropDownListResizeStartEventDetail details = JsonConvert.DeserializeObject<DropDownListResizeStartEventDetail>(System.Text.Json.JsonSerializer.Serialize(@event["detail"]));
				@event["Detail"] = details;
				if (ResizeStarted != null)
				{
					DropDownListResizeStartedEventArgs eventArgs = new DropDownListResizeStartedEventArgs();
					eventArgs.Position = details.Position;
					ResizeStarted(this, eventArgs);
				}
			}

			if (!OnResizeStart.HasDelegate)
			{
				return;
			}
			await OnResizeStart.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the user ends resizing.
		/// </summary>
		public event DropDownListResizeEndedEventHandler ResizeEnded;

		/// <summary>
		/// Occurs after resizeEnd event. Occurs when the user ends resizing.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnResizeEnd
		{
			get;
			set;
		}

		[JSInvokable("ResizeEndHandler")]
		public async void ResizeEndHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (@event.ContainsKey("detail"))
			{
				DropDownListResizeEndEventDetail details = JsonConvert.DeserializeObject<DropDownListResizeEndEventDetail>(System.Text.Json.JsonSerializer.Serialize(@event["detail"]));
				@event["Detail"] = details;
				if (ResizeEnded != null)
				{
					DropDownListResizeEndedEventArgs eventArgs = new DropDownListResizeEndedEventArgs();
					eventArgs.Position = details.Position;
					ResizeEnded(this, eventArgs);
				}
			}

			if (!OnResizeEnd.HasDelegate)
			{
				return;
			}
			await OnResizeEnd.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the drop down is scrolled to bottom.
		/// </summary>
		public event DropDownListScrollBottomReachedEventHandler ScrollBottomReached;

		/// <summary>
		/// Occurs after scrollBottomReached event. Occurs when the drop down is scrolled to bottom.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnScrollBottomReached
		{
			get;
			set;
		}

		[JSInvokable("ScrollBottomReachedHandler")]
		public async void ScrollBottomReachedHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (ScrollBottomReached != null)
			{
				DropDownListScrollBottomReachedEventArgs eventArgs = new DropDownListScrollBottomReachedEventArgs();
				ScrollBottomReached(this, eventArgs);
			}

			if (!OnScrollBottomReached.HasDelegate)
			{
				return;
			}
			await OnScrollBottomReached.InvokeAsync(@event);
		}

		/// <summary>
		/// Occurs when the drop down is scrolled to top.
		/// </summary>
		public event DropDownListScrollTopReachedEventHandler ScrollTopReached;

		/// <summary>
		/// Occurs after scrollTopReached event. Occurs when the drop down is scrolled to top.
		/// </summary>
		[Parameter]
		public EventCallback<Event> OnScrollTopReached
		{
			get;
			set;
		}

		[JSInvokable("ScrollTopReachedHandler")]
		public async void ScrollTopReachedHandler(string args)
		{
			Event @event = System.Text.Json.JsonSerializer.Deserialize<Event>((string)args);
			if (ScrollTopReached != null)
			{
				DropDownListScrollTopReachedEventArgs eventArgs = new DropDownListScrollTopReachedEventArgs();
				ScrollTopReached(this, eventArgs);
			}

			if (!OnScrollTopReached.HasDelegate)
			{
				return;
			}
			await OnScrollTopReached.InvokeAsync(@event);
		}
	}
}
