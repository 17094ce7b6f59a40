/*
 * Renders a static reference page for the CircularProgressBar component: a properties table and an
 * events table, with no methods section. All of it is one HTML string added to the render tree in
 * a single call, so the page depends on no input and renders identically every time.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
	/// <summary>
	/// Declares no parameters or fields, so the page content changes only by editing the markup
	/// string.
	/// </summary>
	public class CircularProgressBarAPI : ComponentBase
	{
		/// <summary>
		/// The framework calls this on each render. It adds one markup frame at sequence number 0,
		/// which the diff finds unchanged after the first render.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Raw HTML is inserted as written, so the FormatFunction type is entered as
			// Func&lt;object, object&gt; and displays as Func<object, object>. The Min, Max and
			// Value defaults of 0, 100 and 0 are plain table text, and nothing here relates or
			// checks them. The OnChange row gives N/A as its event detail, while the Changed row
			// names CircularProgressBarChangedEventArgs.
			__builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"CircularProgressBarProperties\"><a id=\"CircularProgressBar_properties\" href=\"javascript: voi" + 
			"d(0)\" class=\"anchor\"><strong>CircularProgressBar</strong> Properties</a></h2>\n  <table class=\"table\">\n      <" +
			"tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>\n      <tr><td>Disabled</td><td>b" +
			"ool</td><td>false</td><td>Enables or disables the element. </td></tr>\n      <tr><td>FormatFunction</td><t" +
			"d>Func&lt;object, object&gt;</td><td>N/A</td><td>A callback function defining the new format for the label o" +
			"f the Progress Bar.</td></tr>\n      <tr><td>Indeterminate</td><td>bool</td><td>false</td><td>Sets the value " +
			"of the Circular Progress bar to indeterminate state(null) and starts the animation.</td></tr>\n      <tr><td>In" +
			"verted</td><td>bool</td><td>false</td><td>Sets the filling direction of the Circular Progress Bar.</td></tr>" +
			"\n      <tr><td>Max</td><td>int</td><td>100</td><td>Sets progress bars maximum possible value.</td></tr>\n  " +
			"    <tr><td>Min</td><td>int</td><td>0</td><td>Sets progress bars minimum possible value.</td></tr>\n      <" +
			"tr><td>ShowProgressValue</td><td>bool</td><td>false</td><td>Enables/Disabled the label for the Progress Bar.<" +
			"/td></tr>\n      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating w" +
			"hether the element is aligned to support locales using right-to-left fonts.</td></tr>\n      <tr><td>Theme</t" +
			"d><td>string</td><td>&quot;&quot;</td><td>Determines the theme. Theme defines the look of the element</td></" +
			"tr>\n      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be " +
			"focused.</td></tr>\n      <tr><td>Value</td><td>int</td><td>0</td><td>Sets or gets the value of the progre" +
			"ss bar</td></tr>\n  </table>\n  <h2 id=\"CircularProgressBarEvents\"><a id=\"CircularProgressBar_events\" href=" +
			"\"javascript: void(0)\" class=\"anchor\"><strong>CircularProgressBar</strong> Events</a></h2>\n  <table class=\"table" +
			"\">\n      <tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>\n      <tr><td>OnCha" +
			"nge</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the value is changed.</td><td>N/A" +
			"</td></tr>\n      <tr><td>Changed</td><td>event CircularProgressBarChangedEventHandler</td><td>This event is tri" +
			"ggered when the value is changed.</td><td>CircularProgressBarChangedEventArgs</td></tr>\n    </table>\n</div>");
		}
	}
}
