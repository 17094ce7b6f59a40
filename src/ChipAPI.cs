/*
 * Renders a static reference page for the Chip component as three headed tables: properties,
 * methods and events. The page is one HTML string added to the render tree in a single call, with
 * no parameters or state, so each render yields the same markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
	/// <summary>
	/// Has no members beyond the render override, so the only way to alter what it shows is to edit
	/// the markup string.
	/// </summary>
	public class ChipAPI : ComponentBase
	{
		/// <summary>
		/// Runs on each render and emits a single markup frame at sequence number 0. Its content
		/// never varies, so later renders leave the DOM unchanged.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// The string is inserted as raw HTML. The Avatar default is written as
			// &quot;null&quot;, which displays as the word null inside quote marks. The only
			// method row is Close, with type void and arguments N/A. The events table pairs
			// OnClose, whose detail is a dynamic value, with the Closed event, whose detail names
			// ChipClosedEventArgs. Literal pieces are split mid-word, such as "Chi" +
			// "pClosedEventHandler", so read the joined text when changing a row.
			__builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"ChipProperties\"><a id=\"Chip_properties\" href=\"javascript: void(0)\" class=\"anchor\"><stro" + 
			"ng>Chip</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Defau" +
			"lt</th><th>Description</th></tr>\n      <tr><td>Avatar</td><td>string</td><td>&quot;null&quot;</td><td>Sets a" +
			" custom avatar that is positioned on the left side of the chip. The avatar can be an image(if the value is a " +
			"url to an image), plain text or HTML.</td></tr>\n      <tr><td>CloseButton</td><td>bool</td><td>false</td><t" +
			"d>Determines whether a close button is displayed on the right side of the element.</td></tr>\n      <tr><td>D" +
			"isabled</td><td>bool</td><td>false</td><td>Enables or disables the element. Disabled elements can not be int" +
			"eracted with.</td></tr>\n      <tr><td>ItemTemplate</td><td>object</td><td>N/A</td><td>Sets a custom template" +
			" for the chip. The template can be a string that represents the id of an HTMLTemplateElement inside the DOM o" +
			"r it's direct reference.</td></tr>\n      <tr><td>Readonly</td><td>bool</td><td>false</td><td>If the elemen" +
			"t is readonly, users cannot interact with it.</td></tr>\n      <tr><td>RightToLeft</td><td>bool</td><td>fal" +
			"se</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-t" +
			"o-left fonts.</td></tr>\n      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the the" +
			"me. Theme defines the look of the element</td></tr>\n      <tr><td>Unfocusable</td><td>bool</td><td>false<" +
			"/td><td>If is set to true, the element cannot be focused.</td></tr>\n      <tr><td>Value</td><td>string</td" +
			"><td>&quot;&quot;</td><td>Sets the text content of the chip. The text inside the chip represents it's value. V" +
			"alue must be of type string. By default it's an empty string.</td></tr>\n  </table>\n  <h2 id=\"ChipMethods\"><a" +
			" id=\"Chip_methods\" href=\"javascript: void(0)\" class=\"anchor\"><strong>Chip</strong> Methods</a></h2>\n  <table " +
			"class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Arguments</th><th>Description</th></tr>[object Obj" +
			"ect]\n      <tr><td>Close</td><td>void</td><td>N/A</td><td>Closes the chip and removes it from the DOM.</td></t" +
			"r>\n  </table>\n  <h2 id=\"ChipEvents\"><a id=\"Chip_events\" href=\"javascript: void(0)\" class=\"anchor\"><strong>Ch" +
			"ip</strong> Events</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Description</" +
			"th><th>Event Detail</th></tr>\n      <tr><td>OnClose</td><td>EventCallback&lt;Event&gt;</td><td>This event is" +
			" triggered when the chip is closed.</td><td>dynamic value</td></tr>\n      <tr><td>Closed</td><td>event Chi" +
			"pClosedEventHandler</td><td>This event is triggered when the chip is closed.</td><td>ChipClosedEventArgs</td></t" +
			"r>\n    </table>\n</div>");
		}
	}
}
