/*
 * Renders a static reference page for the CheckBox component: a heading and table for its
 * properties, then a heading and table for its events, with no methods section. The whole page is
 * one HTML string passed to the render tree in a single call, so it has no state, takes no
 * parameters and shows the same output on every render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
	/// <summary>
	/// Has no parameters, fields or lifecycle overrides, so nothing can make it render different
	/// content; the page changes only by editing the markup string.
	/// </summary>
	public class CheckBoxAPI : ComponentBase
	{
		/// <summary>
		/// The framework calls this on each render. It emits exactly one frame, so after the first
		/// render the diff finds nothing to update.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// AddMarkupContent inserts the string as raw HTML without escaping, so visible angle
			// brackets and quotes are written as entities: EventCallback&lt;Event&gt; displays as
			// EventCallback<Event>, and a &quot;&quot; default displays as a pair of quote marks.
			// The literals are joined with + into one constant string, and the split points fall
			// mid-word and mid-tag, as in "Checked<" + "/td>", so read the joined text when
			// editing. Sequence number 0 is enough for a single frame, but any added frame needs
			// its own fixed, increasing number.
			__builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"CheckBoxProperties\"><a id=\"CheckBox_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>CheckBox</strong> Properties</a></h2>\n  " + 
			"<table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>\n      <tr><td>Checked<" +
			"/td><td>bool</td><td>false</td><td>Sets or gets the checked state. </td></tr>\n      <tr><td>CheckMode</" +
			"td><td>CheckMode</td><td>CheckMode.Both</td><td>Determines which part of the element can be used to toggle it.</" +
			"td></tr>\n      <tr><td>ClickMode</td><td>ClickMode</td><td>ClickMode.Release</td><td>Sets the click m" +
			"ode of the checkbox.</td></tr>\n      <tr><td>Disabled</td><td>bool</td><td>false</td><td>Enables or disables" +
			" the checkbox. </td></tr>\n      <tr><td>InnerHTML</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets" +
			" the elements's innerHTML.</td></tr>\n      <tr><td>Name</td><td>string</td><td>&quot;&quot;</td><td>Sets" +
			" or gets the name attribute for the element. Name is used when submiting HTML forms.</td></tr>\n      <tr><td>" +
			"Readonly</td><td>bool</td><td>false</td><td>If the element is readonly, users cannot interact with it.</t" +
			"d></tr>\n      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating w" +
			"hether the element is aligned to support locales using right-to-left fonts.</td></tr>\n      <tr><td>Unfoc" +
			"usable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be focused.</td></tr>\n   " +
			"   <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the theme. Theme defines the look" +
			" of the element</td></tr>\n      <tr><td>Value</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the" +
			" value of the element.</td></tr>\n  </table>\n  <h2 id=\"CheckBoxEvents\"><a id=\"CheckBox_events\" href=\"javascr" +
			"ipt: void(0)\" class=\"anchor\"><strong>CheckBox</strong> Events</a></h2>\n  <table class=\"table\">\n      <tr><th>Nam" +
			"e</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>\n      <tr><td>OnChange</td><td>EventCal" +
			"lback&lt;Event&gt;</td><td>This event is triggered when the widget is checked/unchecked.</td><td>dynamic value" +
			", dynamic oldValue, dynamic changeType</td></tr>\n      <tr><td>Changed</td><td>event CheckBoxChangedEventHandle" +
			"r</td><td>This event is triggered when the widget is checked/unchecked.</td><td>CheckBoxChangedEventArgs</td></tr>\n" +
			"      <tr><td>OnCheckValue</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the wi" +
			"dget is checked.</td><td>dynamic changeType</td></tr>\n      <tr><td>CheckValued</td><td>event CheckBoxCheck" +
			"ValuedEventHandler</td><td>This event is triggered when the widget is checked.</td><td>CheckBoxCheckValuedEv" +
			"entArgs</td></tr>\n      <tr><td>OnUncheckValue</td><td>EventCallback&lt;Event&gt;</td><td>This event is " +
			"triggered when the widget is unchecked.</td><td>dynamic changeType</td></tr>\n      <tr><td>UncheckValued</td>" +
			"<td>event CheckBoxUncheckValuedEventHandler</td><td>This event is triggered when the widget is unchecked.</td><td>Ch" +
			"eckBoxUncheckValuedEventArgs</td></tr>\n    </table>\n</div>");
		}
	}
}
