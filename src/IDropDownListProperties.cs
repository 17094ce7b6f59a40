using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;
namespace Smart.Blazor
{
	/// <summary>
	/// Provides information about all properties that could be set to the DropDownList.
	/// </summary>
	public partial interface IDropDownListProperties : IComponentProperties
	{
		/// <summary>
		/// Gets or sets the automatic close delay of the drop down after a click on an item.
		/// </summary>
		/// <value>int</value>
		int AutoCloseDelay { get; set; }

		/// <summary>
		/// Gets or sets the data which to be bound to this
		/// </summary>
		/// <value>object</value>
		[JsonIgnore]
		object DataSource { get; set; }

		/// <summary>
		/// Controls whether a loading indicator is visible when a drop-down is opened and 0 items are available.
		/// </summary>
		/// <value>bool</value>
		bool DisplayLoadingIndicator { get; set; }

		/// <summary>
		/// Gets or sets a member to display within the input and list items. It could be a path to a nested property. Relevant only when 'dataSource' is set.
		/// </summary>
		/// <value>string</value>
		string DisplayMember { get; set; }

		/// <summary>
		/// Determines the element to which the drop down will be appended.If it is null or empty string it will append to the component itself.
		/// </summary>
		/// <value>string</value>
		string DropDownAppendTo { get; set; }

		/// <summary>
		/// Determines the position of the DropDown Button within the component.
		/// </summary>
		/// <value>DropDownButtonPosition</value>
		DropDownButtonPosition DropDownButtonPosition { get; set; }

		/// <summary>
		/// Gets or sets the drop-downs height. Valid values are: 1) null 2) number 3) percentage 4) string - any valid css unit value
		/// </summary>
		/// <value>object</value>
		object DropDownHeight { get; set; }

		/// <summary>
		/// Gets or sets the maximum height of the drop down
		/// </summary>
		/// <value>object</value>
		object DropDownMaxHeight { get; set; }

		/// <summary>
		/// Gets or sets the maximum width of the drop down
		/// </summary>
		/// <value>object</value>
		object DropDownMaxWidth { get; set; }

		/// <summary>
		/// Gets or sets the minimum height of the drop down
		/// </summary>
		/// <value>object</value>
		object DropDownMinHeight { get; set; }

		/// <summary>
		/// Gets or sets the minimum width of the drop down
		/// </summary>
		/// <value>object</value>
		object DropDownMinWidth { get; set; }

		/// <summary>
		/// Determines the mode in which the drop down can be opened.
		/// </summary>
		/// <value>DropDownOpenMode</value>
		DropDownOpenMode DropDownOpenMode { get; set; }

		/// <summary>
		/// Determines whether to display an overlay in the back of the drop down when opened and center it relative to the viewport. Limits the interaction with the app while the drop down is opened. If the 'dropDownAppendTo' property is set to any value the drop down will not be centered relative to the viewport.
		/// </summary>
		/// <value>bool</value>
		bool DropDownOverlay { get; set; }

		/// <summary>
		/// Gets or sets the drop-down placeholder
		/// </summary>
		/// <value>string</value>
		string DropDownPlaceholder { get; set; }

		/// <summary>
		/// Specifies the placement of the drop-down relative to the host element.
		/// </summary>
		/// <value>DropDownPosition</value>
		DropDownPosition DropDownPosition { get; set; }

		/// <summary>
		/// Gets or sets the drop-downs width. Valid values are: 1) null 2) number 3) percentage 4) string - any valid css unit value
		/// </summary>
		/// <value>object</value>
		object DropDownWidth { get; set; }

		/// <summary>
		/// Determines whether the filter input will be visible in the drop down list. Filtering allows you to quickly find a particular item using a search string. The matched results are shown in the drop-down and the user can select them.
		/// </summary>
		/// <value>bool</value>
		bool Filterable { get; set; }

		/// <summary>
		/// Gets or sets the filter input placeholder
		/// </summary>
		/// <value>string</value>
		string FilterInputPlaceholder { get; set; }

		/// <summary>
		/// A callback that returns a boolean flag. Determines if an item matches a filter string. Custom filter functions must match the "FilterCallback" signature.
		/// </summary>
		/// <value>FilterMode</value>
		FilterMode FilterMode { get; set; }

		/// <summary>
		/// Determines whether the component's items will be grouped if a "dataSource" is set.
		/// </summary>
		/// <value>bool</value>
		bool Grouped { get; set; }

		/// <summary>
		/// Gets or sets a member that is used for grouping items. Grouping property/member is relevant only when the 'dataSource' property is set.
		/// </summary>
		/// <value>string</value>
		string GroupMember { get; set; }

		/// <summary>
		/// Add a hint to your element to display extra information or instructions via a tooltip when the user hovers over it.
		/// </summary>
		/// <value>string</value>
		string Hint { get; set; }

		/// <summary>
		/// Controls the visibility of the widget's horizontal scrollbar.
		/// </summary>
		/// <value>HorizontalScrollBarVisibility</value>
		HorizontalScrollBarVisibility HorizontalScrollBarVisibility { get; set; }

		/// <summary>
		/// Gets or sets a member to display within the component's input element. Relevant only when both 'displayMember' and 'dataSource' are set.
		/// </summary>
		/// <value>string</value>
		string InputMember { get; set; }

		/// <summary>
		/// Gets or sets the debounce of the incremental search.
		/// </summary>
		/// <value>int</value>
		int IncrementalSearchDelay { get; set; }

		/// <summary>
		/// Gets or sets a string with the search algorithm for the incremental search.
		/// </summary>
		/// <value>SearchMode</value>
		SearchMode IncrementalSearchMode { get; set; }

		/// <summary>
		/// Sets or gets the height of each item. Considered only when 'virtualized' is true and 'itemMeasureMode' is 'precise'.
		/// </summary>
		/// <value>int?</value>
		int? ItemHeight { get; set; }

		/// <summary>
		/// Determines whether the items will be measured as they become visible and the exact size would be known or defer the measurement until the user scrolls the items into the viewport. The option is experimental and it is more efficient than "auto" as it can help with achieving the target animation frame rate when scrolling but not all features could work and there is a probability for unknown bugs.
		/// </summary>
		/// <value>ListItemMeasureMode</value>
		ListItemMeasureMode ItemMeasureMode { get; set; }

		/// <summary>
		/// Gets or sets the drop-down items. Alternatively the items can be specified via the "options" property.
		/// </summary>
		/// <value>IEnumerable<object></value>
		IEnumerable<object> Items { get; set; }

		/// <summary>
		/// Allows you to define a Component Item Template in which you can use HTML and custom elements.
		/// </summary>
		/// <value>object</value>
		object ItemTemplate { get; set; }

		/// <summary>
		/// The label's text. The label can be useful for displaying descriptive information about the element.
		/// </summary>
		/// <value>string</value>
		string Label { get; set; }

		/// <summary>
		/// Gets or sets the loading indicator's placeholder. If null it
		/// </summary>
		/// <value>string</value>
		string LoadingIndicatorPlaceholder { get; set; }

		/// <summary>
		/// Controls the position of the loading indicator. It is relevant only when the 'displayLoadingIndicator' is true.
		/// </summary>
		/// <value>VerticalAlignment</value>
		VerticalAlignment LoadingIndicatorPosition { get; set; }

		/// <summary>
		/// Gets or sets the name of the component. If it is set it is used when submitting form with form input field with that name.
		/// </summary>
		/// <value>string</value>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets whether the drop down is opened.
		/// </summary>
		/// <value>bool</value>
		bool IsOpened { get; set; }

		/// <summary>
		/// Specifies a short hint that describes the expected value of the ListComponent element.
		/// </summary>
		/// <value>string</value>
		string Placeholder { get; set; }

		/// <summary>
		/// Determines whether the widget is read-only. When the widget is read-only, it cannot be focused, modified or interacted with in any way. If the value of the autoOpen property is equal to 'dropDownButton' or 'none', you can still toggle the drop-down by clicking on the drop-down button.
		/// </summary>
		/// <value>bool</value>
		bool Readonly { get; set; }

		/// <summary>
		/// Toggles RTL support. If set to true the text direction of the component is changed. Toggles RTL mode.
		/// </summary>
		/// <value>bool</value>
		bool RightToLeft { get; set; }

		/// <summary>
		/// Enables or disables the resize indicator.
		/// </summary>
		/// <value>bool</value>
		bool ResizeIndicator { get; set; }

		/// <summary>
		/// Determines which directions will be resizable if the 'resizeIndicator' is true.It may be less or equal than the 'dropDownButtonPosition' if that is used.
		/// </summary>
		/// <value>ResizeMode</value>
		ResizeMode ResizeMode { get; set; }

		/// <summary>
		/// Determines the selection display mode. In "plain" selection mode the selection is displayed as a plain text and then the placeholder is used in case of no selection. In tokens selection mode the selection is displayed as tokens. Selection display mode "tokens" is not supported. when "checkboxes" are used.
		/// </summary>
		/// <value>SelectionDisplayMode</value>
		SelectionDisplayMode SelectionDisplayMode { get; set; }

		/// <summary>
		/// Gets or sets selected index(es). It is used when "selectionMode" is one of the "one", "zeroOrOne", "oneOrMany", "zeroOrMany", "oneOrManyExtended".
		/// </summary>
		/// <value>int[]</value>
		int[] SelectedIndexes { get; set; }

		/// <summary>
		/// Gets or sets selected value(s)
		/// </summary>
		/// <value>string[]</value>
		string[] SelectedValues { get; set; }

		/// <summary>
		/// Determines the selection's mode.
		/// </summary>
		/// <value>ListSelectionMode</value>
		ListSelectionMode SelectionMode { get; set; }

		/// <summary>
		/// Determines whether the items are sorted by the component by ascending order. Sorting is performed case-insensitive. The items are sorted by their input or a custom label. If virtualization is enabled sorting is available only when dataSource is set. It is not possible to sort big amounts of data because of performance and memory issues. When the dataSource is set, while paging and infinite scrolling are enabled, the sorting is performed on the server.
		/// </summary>
		/// <value>bool</value>
		bool Sorted { get; set; }

		/// <summary>
		/// Sets or gets the sort direction.
		/// </summary>
		/// <value>string</value>
		string SortDirection { get; set; }

		/// <summary>
		/// Sets the component's theme. Each theme sets the background and foreground color of the component. The theme defines colors of elements relative to the widget without using css properties. It allows developers to quickly design components with eligible colors while still being able to override the colors via css. ore info you can find in help section 'Themes' and 'Cascading Style Sheets'.
		/// </summary>
		/// <value>string</value>
		string Theme { get; set; }

		/// <summary>
		/// Determines whether the DropDownList will take part of the tabbing sequence.
		/// </summary>
		/// <value>bool</value>
		bool Unfocusable { get; set; }

		/// <summary>
		/// Gets or sets the DropDownList's selected value.
		/// </summary>
		/// <value>object</value>
		object Value { get; set; }

		/// <summary>
		/// Gets or sets a member to be used for a value. Value property/member is relevant only when both the 'displayMember' and the 'dataSource' props are set.
		/// </summary>
		/// <value>string</value>
		string ValueMember { get; set; }

		/// <summary>
		/// Controls the visibility of the widget's vertical scrollbar.
		/// </summary>
		/// <value>VerticalScrollBarVisibility</value>
		VerticalScrollBarVisibility VerticalScrollBarVisibility { get; set; }
	}
}
