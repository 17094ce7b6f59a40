/*
 * Renders a static reference page for the ColorInput component as three headed tables: properties,
 * methods and events. The page is one HTML string added to the render tree in a single call, with
 * no parameters, fields or state, so every render produces the same markup. Its properties table
 * largely repeats the autocomplete and drop-down rows of the CheckInput page. It also adds color
 * rows such as DisplayMode, ValueDisplayMode and ValueFormat.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
	/// <summary>
	/// Has no members beyond the render override, so the displayed text changes only by editing the
	/// markup string. The drop-down rows shared with the CheckInput page are separate copies and
	/// differ in places: DropDownButtonPosition defaults to None here and to Right there, and there
	/// is no EnsureVisible method row.
	/// </summary>
	public class ColorInputAPI : ComponentBase
	{
		/// <summary>
		/// Invoked on each render. It emits a single markup frame at sequence number 0 with
		/// constant content, so the diff leaves the DOM untouched after the first render. Any frame
		/// added later needs its own fixed sequence number.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// The string is inserted as raw HTML without escaping, so bold, strong and emphasis
			// tags in descriptions render as formatting, and type names with angle brackets are
			// written as entities: EventCallback&lt;Event&gt; displays as EventCallback<Event>.
			// Columns follow each table's header, with Default in properties, Arguments in
			// methods, and Description before Event Detail in events. DropDownHeight,
			// DropDownWidth and Query have an empty default cell, which displays blank, whereas
			// &quot;&quot; displays as two quote marks. The pieces are split mid-word, as in
			// "Drop" + "DownButtonPosition", so search and edit against the joined text.
			__builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"ColorInputProperties\"><a id=\"ColorInput_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>ColorIn" +
			"put</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th" +
			"><th>Description</th></tr>\n      <tr><td>AutoCompleteDelay</td><td>int</td><td>100</td><td>Determines the " +
			"delay before the drop down opens to show the matches from the auto complete operation. The delay is measured" +
			" in miliseconds.</td></tr>\n      <tr><td>DataSource</td><td>object</td><td>N/A</td><td>Determines the data" +
			" source ( that represent valid colors ) that will be loaded to the Input. The dataSource can be an array of " +
			"strings or objects where the attributes represent the properties of a List Item. For example <b>label</b>, " +
			"<b>value</b>. It can also be a callback that returns an Array of items as previously described.</td></tr>\n  " +
			"    <tr><td>Disabled</td><td>bool</td><td>false</td><td>Enables or disables the element.</td></tr>\n      <tr>" +
			"<td>DisplayMode</td><td>ColorInputDisplayMode</td><td>ColorInputDisplayMode.Default</td><td>Determines the co" +
			"lors that will be displayed and their layout.</td></tr>\n      <tr><td>DropDownButtonPosition</td><td>Drop" +
			"DownButtonPosition</td><td>DropDownButtonPosition.None</td><td>Determines the position of the drop down butt" +
			"on.</td></tr>\n      <tr><td>DropDownHeight</td><td>object</td><td></td><td>Sets the height of the drop down" +
			". By default it's set to an empty string. In this case the height of the drop down is controlled by a CSS vari" +
			"able.</td></tr>\n      <tr><td>DropDownWidth</td><td>object</td><td></td><td>Sets the width of the drop down" +
			". By default it's set to an empty string. In this case the width of the drop down is controlled by a CSS varia" +
			"ble.</td></tr>\n      <tr><td>InputPurpose</td><td>string</td><td>&quot;off&quot;</td><td>Sets the purpose " +
			"of the input and what, if any, permission the user agent has to provide automated assistance in filling out " +
			"the element's input when in a form, as well as guidance to the browser as to the type of information expected" +
			" in the element. This value corresponds to the standard HTML <strong>autocomplete</strong> attribute and can" +
			" be set to values such as <em>'on'</em>, <em>'name'</em>, <em>'organization'</em>, <em>'street-address'</em>" +
			", etc.</td></tr>\n      <tr><td>Items</td><td>int</td><td>8</td><td>Determines the maximum number of matched " +
			"items that should be visible inside the drop down as a result of a new autoComplete query. By default the max" +
			"imum number of 8 items can be displayed inside the drop down.</td></tr>\n      <tr><td>MinLength</td><td>in" +
			"t</td><td>1</td><td>Determines the minimum number of characters inside the input in order to trigger the au" +
			"tocomplete functionality that will open the drop down and show the matched items.</td></tr>\n      <tr><td>Nam" +
			"e</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the name attribute for the element. Name is used" +
			" when submiting data inside an HTML form.</td></tr>\n      <tr><td>IsOpened</td><td>bool</td><td>false</td><t" +
			"d>Determines whether the drop down is opened or not.</td></tr>\n      <tr><td>Placeholder</td><td>string</td>" +
			"<td>&quot;&quot;</td><td>Determines the placeholder of the input.</td></tr>\n      <tr><td>Query</td><td>o" +
			"bject</td><td></td><td>Sets or gets the query that is used to filter the items. Query is used by the autoCom" +
			"plete operation. Empty string means that all items from the data source will be displayed and no filter query" +
			" is applied.</td></tr>\n      <tr><td>QueryMode</td><td>ColorQueryMode</td><td>ColorQueryMode.ContainsIgnoreCa" +
			"se</td><td>Determines the auto complete query mode. This property also determines the matching algorithm for t" +
			"he autocomplete operation.</td></tr>\n      <tr><td>Readonly</td><td>bool</td><td>false</td><td>Determines" +
			" whether the user can enter text inside the input or not. Determines whether the element acts as a ComboBox or" +
			" a DropDownList if a dataSource is provided.</td></tr>\n      <tr><td>RightToLeft</td><td>bool</td><td>false<" +
			"/td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-to-le" +
			"ft fonts.</td></tr>\n      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the theme fo" +
			"r the element. Themes define the look of the elements.</td></tr>\n      <tr><td>Unfocusable</td><td>bool</td><" +
			"td>false</td><td>If is set to true, the element cannot be focused.</td></tr>\n      <tr><td>Value</td><td>s" +
			"tring</td><td>&quot;&quot;</td><td>Sets or gets the value of the element.</td></tr>\n      <tr><td>ValueDispla" +
			"yMode</td><td>ColorValueDisplayMode</td><td>ColorValueDisplayMode.Default</td><td>Determines what will be di" +
			"splayed inside the color picker's action section.</td></tr>\n      <tr><td>ValueFormat</td><td>ColorValueF" +
			"ormat</td><td>ColorValueFormat.Default</td><td>Determines the format of the color. Whether it's in HEX, RGB or" +
			" RGBA. By default it shows the color depending on the displayMode.</td></tr>\n  </table>\n  <h2 id=\"ColorInputM" +
			"ethods\"><a id=\"ColorInput_methods\" href=\"javascript: void(0)\" class=\"anchor\"><strong>ColorInput</strong> Met" +
			"hods</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Arguments</th><th>Description</" +
			"th></tr>[object Object]\n      <tr><td>Close</td><td>void</td><td>N/A</td><td>Closes the drop down.</td></tr" +
			">\n      <tr><td>Open</td><td>void</td><td>N/A</td><td>Opens the drop down.</td></tr>\n      <tr><td>Select</t" +
			"d><td>void</td><td>N/A</td><td>Selects the text inside the input or if it is <b>readonly</b> then the element i" +
			"s focused.</td></tr>\n  </table>\n  <h2 id=\"ColorInputEvents\"><a id=\"ColorInput_events\" href=\"javascript: vo" +
			"id(0)\" class=\"anchor\"><strong>ColorInput</strong> Events</a></h2>\n  <table class=\"table\">\n      <tr><th>Name" +
			"</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>\n      <tr><td>OnChange</td><td>EventCallbac" +
			"k&lt;Event&gt;</td><td>This event is triggered when the selection is changed.</td><td>string label, dynamic " +
			"oldLabel, dynamic oldValue, dynamic value</td></tr>\n      <tr><td>Changed</td><td>event ColorInputChangedEven" +
			"tHandler</td><td>This event is triggered when the selection is changed.</td><td>ColorInputChangedEventArgs</td><" +
			"/tr>\n    </table>\n</div>");
		}
	}
}
