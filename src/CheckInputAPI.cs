/*
 * Renders a static reference page for the CheckInput component as three headed tables: its
 * properties, its methods and its events. The whole page is one HTML string added to the render
 * tree in a single call, so the component keeps no state and every render produces identical
 * markup. Each event appears twice. One entry is an EventCallback<Event> whose detail lists its
 * fields, and the other is a .NET event whose detail names its event-args type.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
	/// <summary>
	/// Takes no parameters and defines no fields or lifecycle overrides, so the page text changes
	/// only by editing the string in BuildRenderTree. The heading ids, anchor pattern and table
	/// class match those on the CheckBox, Chip, CircularProgressBar and ColorInput pages, and
	/// keeping them identical keeps the pages consistent.
	/// </summary>
	public class CheckInputAPI : ComponentBase
	{
		/// <summary>
		/// The framework invokes this on every render. It adds one markup frame with sequence
		/// number 0. The content is a constant built by joining string literals with +, so the diff
		/// sees the same frame each time and changes nothing in the DOM after the first render. The
		/// pieces are split at arbitrary points, for example "&lt;/" + "td&gt;" or "Ensur" +
		/// "eVisible", so searching the source for a full property name or tag can miss it; search
		/// for a fragment instead. Any frame added later needs its own fixed sequence number after
		/// 0.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Every row in the properties and methods tables has four cells, matching the header:
			// Name, Type, Default and Description for properties, and Name, Type, Arguments and
			// Description for methods. The events table uses the order Name, Type, Description,
			// Event Detail, so its third column is the description, not a default. An empty cell,
			// as for DropDownHeight, DropDownWidth and Query, is rendered blank. It is not the
			// same as the &quot;&quot; shown for string defaults, which displays a pair of quotes.
			// Descriptions may hold inline HTML such as b, strong and em tags, which render as
			// formatting because nothing escapes them. Literal angle brackets or ampersands added
			// to a description must therefore be written as entities, or they will change the page
			// structure. The id values CheckInputProperties, CheckInputMethods and
			// CheckInputEvents, and the matching anchor ids, follow the same pattern as on the
			// other pages and serve as link targets.
			__builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"CheckInputProperties\"><a id=\"CheckInput_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>CheckInput</strong> Properties</a></h2>" + 
			"\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>\n   " +
			"   <tr><td>AutoCompleteDelay</td><td>int</td><td>100</td><td>Determines the delay before the drop down open" +
			"s to show the matches from the auto complete operation. The delay is measured in miliseconds.</td></tr>\n    " +
			"  <tr><td>DataSource</td><td>object</td><td>N/A</td><td>Determines the data source that will be loaded to t" +
			"he Input. The dataSource can be an array of strings/numbers or objects where the attributes represent the p" +
			"roperties of a List Item. For example <b>label</b>, <b>value</b>. It can also be a callback that returns an" +
			" Array of items as previously described.</td></tr>\n      <tr><td>Disabled</td><td>bool</td><td>false</td" +
			"><td>Enables or disables the element.</td></tr>\n      <tr><td>DropDownButtonPosition</td><td>DropDownButt" +
			"onPosition</td><td>DropDownButtonPosition.Right</td><td>Determines the position of the drop down button.</" +
			"td></tr>\n      <tr><td>DropDownHeight</td><td>object</td><td></td><td>Sets the height of the drop down. B" +
			"y default it's set to an empty string. In this case the height of the drop down is controlled by a CSS variab" +
			"le.</td></tr>\n      <tr><td>DropDownWidth</td><td>object</td><td></td><td>Sets the width of the drop dow" +
			"n. By default it's set to an empty string. In this case the width of the drop down is controlled by a CSS var" +
			"iable.</td></tr>\n      <tr><td>InputPurpose</td><td>string</td><td>&quot;off&quot;</td><td>Sets the purpos" +
			"e of the input and what, if any, permission the user agent has to provide automated assistance in filling out" +
			" the element's input when in a form, as well as guidance to the browser as to the type of information expect" +
			"ed in the element. This value corresponds to the standard HTML <strong>autocomplete</strong> attribute and ca" +
			"n be set to values such as <em>'on'</em>, <em>'name'</em>, <em>'organization'</em>, <em>'street-address'</e" +
			"m>, etc.</td></tr>\n      <tr><td>Items</td><td>int</td><td>8</td><td>Determines the maximum number of match" +
			"ed items that should be visible inside the drop down as a result of a new autoComplete query. By default the" +
			" maximum number of 8 items can be displayed inside the drop down.</td></tr>\n      <tr><td>MinLength</td><t" +
			"d>int</td><td>1</td><td>Determines the minimum number of characters inside the input in order to trigger t" +
			"he autocomplete functionality that will open the drop down and show the matched items.</td></tr>\n      <tr><t" +
			"d>Name</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the name attribute for the element. Name is" +
			" used when submiting data inside an HTML form.</td></tr>\n      <tr><td>IsOpened</td><td>bool</td><td>false</" +
			"td><td>Determines whether the drop down is opened or not.</td></tr>\n      <tr><td>Placeholder</td><td>stri" +
			"ng</td><td>&quot;&quot;</td><td>Determines the placeholder of the input.</td></tr>\n      <tr><td>Query</t" +
			"d><td>object</td><td></td><td>Sets or gets the query that is used to filter the items. Query is used by the" +
			" autoComplete operation. Empty string means that all items from the data source will be displayed and no fil" +
			"ter query is applied.</td></tr>\n      <tr><td>QueryMode</td><td>CheckInputQueryMode</td><td>CheckInputQue" +
			"ryMode.ContainsIgnoreCase</td><td>Determines the auto complete query mode. This property also determines the" +
			" matching algorithm for the autocomplete operation.</td></tr>\n      <tr><td>Readonly</td><td>bool</td><td>" +
			"false</td><td>Determines whether ot not the user can enter text inside the input. if <b>dropDownButtonPositio" +
			"n</b> is set to 'left' or 'right' then <b>readonly</b> determines whether the element acts as a ComboBox or" +
			" a DropDownList if a dataSource is provided.</td></tr>\n      <tr><td>RightToLeft</td><td>bool</td><td>fal" +
			"se</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-t" +
			"o-left fonts.</td></tr>\n      <tr><td>Separator</td><td>string</td><td>&quot;,&quot;</td><td>Determines th" +
			"e delimiter between the selected items in the input.</td></tr>\n      <tr><td>SelectAll</td><td>bool</td><td" +
			">false</td><td>Determines whether an additional item is displayed as the first item in the options list, whic" +
			"h allows to select/unselect all items.</td></tr>\n      <tr><td>Sorted</td><td>bool</td><td>false</td><td>Det" +
			"ermines whether the items are sorted alphabetically or not</td></tr>\n      <tr><td>SortDirection</td><td>s" +
			"tring</td><td>&quot;asc&quot;</td><td>Determines the sorting algorithm - ascending(asc) or descending(desc)" +
			" if <b>sort</b> is enabled.</td></tr>\n      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Deter" +
			"mines the theme for the element. Themes define the look of the elements.</td></tr>\n      <tr><td>Type</td><t" +
			"d>string</td><td>&quot;&quot;</td><td>Determines the input type. Input type determines what input can be " +
			"entered.</td></tr>\n      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the ele" +
			"ment cannot be focused.</td></tr>\n      <tr><td>Value</td><td>string</td><td>&quot;&quot;</td><td>Sets o" +
			"r gets the value of the element.</td></tr>\n  </table>\n  <h2 id=\"CheckInputMethods\"><a id=\"CheckInput_met" +
			"hods\" href=\"javascript: void(0)\" class=\"anchor\"><strong>CheckInput</strong> Methods</a></h2>\n  <table clas" +
			"s=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Arguments</th><th>Description</th></tr>[object Object]" +
			"\n      <tr><td>Close</td><td>void</td><td>N/A</td><td>Closes the drop down.</td></tr>\n      <tr><td>Ensur" +
			"eVisible</td><td>void</td><td>N/A</td><td>Ensures that the active ( selected ) item is always visible.</td></" +
			"tr>\n      <tr><td>Open</td><td>void</td><td>N/A</td><td>Opens the drop down.</td></tr>\n      <tr><td>Selec" +
			"t</td><td>void</td><td>N/A</td><td>Selects the text inside the input or if it is <b>readonly</b> then the el" +
			"ement is focused.</td></tr>\n  </table>\n  <h2 id=\"CheckInputEvents\"><a id=\"CheckInput_events\" href=\"javas" +
			"cript: void(0)\" class=\"anchor\"><strong>CheckInput</strong> Events</a></h2>\n  <table class=\"table\">\n      <" +
			"tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>\n      <tr><td>OnChange</td><" +
			"td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the selection is changed.</td><td>string lab" +
			"el, dynamic oldLabel, dynamic oldValue, dynamic value</td></tr>\n      <tr><td>Changed</td><td>event CheckIn" +
			"putChangedEventHandler</td><td>This event is triggered when the selection is changed.</td><td>CheckInputChanged" +
			"EventArgs</td></tr>\n    </table>\n</div>");
		}
	}
}
