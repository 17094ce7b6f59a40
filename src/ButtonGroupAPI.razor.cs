/*
 * Renders a fixed HTML reference page for the ButtonGroup element. It shows one table of
 * properties with their types and defaults, one of methods with their arguments, and one of events
 * with their detail types. The component holds no state and takes no parameters. BuildRenderTree
 * emits the same single markup frame from the constant string every time it runs, so no call order
 * is needed beyond Blazor's normal render cycle.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Dynamic;
using System;
using JS = Microsoft.JSInterop.JSRuntimeExtensions;
namespace Smart.Blazor
{
	/// <summary>
	/// Derives from ComponentBase only to reuse its render pipeline. The class adds no lifecycle
	/// overrides, so the first render and every later one produce identical output.
	/// </summary>
	public class ButtonGroupAPI : ComponentBase
	{
		/// <summary>
		/// Verbatim string, so each double quote inside an HTML attribute is written twice. Cells
		/// use entities such as &amp;lt; and &amp;gt; so that generic names like
		/// EventCallback&lt;Event&gt; show as text instead of being parsed as tags. The h2 and
		/// anchor ids give each section a fixed target for in-page links, and the javascript:
		/// void(0) href keeps a click on a heading from navigating.
		/// </summary>
		private const string Markup = @"<div>

  <h2 id=""ButtonGroupProperties""><a id=""ButtonGroup_properties"" href=""javascript: void(0)"" class=""anchor""><strong>ButtonGroup</strong> Properties</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
      <tr><td>DataSource</td><td>object</td><td>[]</td><td>Determines the buttons configuration. The dataSource can be an array of strings/numbers or objects where the attributes represent the properties of a List Item. For example <b>label</b>, <b>value</b>. It can also be a callback that returns an Array of items as previously described.</td></tr>
      <tr><td>SelectionMode</td><td>ButtonGroupSelectionMode</td><td>ButtonGroupSelectionMode.One</td><td>Determines the selection mode for the element.</td></tr>
      <tr><td>Disabled</td><td>bool</td><td>false</td><td>Enables or disables the element. </td></tr>
      <tr><td>Name</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the name attribute for the element. Name is used when submiting HTML forms.</td></tr>
      <tr><td>Readonly</td><td>bool</td><td>false</td><td>If the custom element is readonly, it cannot be interacted with.</td></tr>
      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-to-left fonts.</td></tr>
      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the theme. Theme defines the look of the element</td></tr>
      <tr><td>SelectedValues</td><td>string[]</td><td>new string[]{}</td><td>Sets or gets the button group's selected values. Represents an array of strings.</td></tr>
      <tr><td>SelectedIndexes</td><td>int[]</td><td>new int[]{}</td><td>Sets or gets the button group's selected indexes. Represents an array of numbers</td></tr>
      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be focused.</td></tr>
  </table>
  <h2 id=""ButtonGroupMethods""><a id=""ButtonGroup_methods"" href=""javascript: void(0)"" class=""anchor""><strong>ButtonGroup</strong> Methods</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Arguments</th><th>Description</th></tr>
      <tr><td>Select</td><td>void</td><td>object value</td><td>Selects/Unselects an item inside the element.</td></tr>
      <tr><td>Select</td><td>void</td><td>int value</td><td>Selects/Unselects an item inside the element.</td></tr>
      <tr><td>Select</td><td>void</td><td>string value</td><td>Selects/Unselects an item inside the element.</td></tr>
  </table>
  <h2 id=""ButtonGroupEvents""><a id=""ButtonGroup_events"" href=""javascript: void(0)"" class=""anchor""><strong>ButtonGroup</strong> Events</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>
      <tr><td>OnChange</td><td>EventCallback&lt;Event&gt;</td><td>Change event is triggered when the selectedValues/selectedIndexes are changed.</td><td>N/A</td></tr>
      <tr><td>Changed</td><td>event ButtonGroupChangedEventHandler</td><td>Change event is triggered when the selectedValues/selectedIndexes are changed.</td><td>ButtonGroupChangedEventArgs</td></tr>
    </table>
</div>";

		/// <summary>
		/// Builds the render tree by hand, and the whole output is the one frame added below.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// AddMarkupContent inserts the string as raw HTML rather than escaped text, so the
			// markup must stay well-formed. Sequence number 0 is enough for a single frame. Any
			// frame added later needs its own fixed, higher literal so Blazor's diff can match
			// frames across renders.
			builder.AddMarkupContent(0, Markup);
		}
	}
}
