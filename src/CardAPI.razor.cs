/*
 * Renders the Card element's reference documentation, a properties table and an events table, as
 * fixed HTML. The text sits in one constant that BuildRenderTree emits as a single markup frame.
 * Every render therefore outputs the same content, with no state, parameter or interop call
 * involved, and changing the page only means changing that string.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Dynamic;
using System;
using JS = Microsoft.JSInterop.JSRuntimeExtensions;
namespace Smart.Blazor
{
	/// <summary>
	/// Declares no parameters or fields besides the constant, so instances are interchangeable and
	/// need no initialization before rendering.
	/// </summary>
	public class CardAPI : ComponentBase
	{
		/// <summary>
		/// Holds only a properties and an events table, with no methods section. The {{property}}
		/// text in the DataSource and ItemTemplate rows is literal content shown to the reader, and
		/// nothing here substitutes values into it. As a verbatim string it needs doubled quotes
		/// for attributes, and &amp;lt; and &amp;gt; for generic type names in the event rows.
		/// </summary>
		private const string Markup = @"<div>

  <h2 id=""CardProperties""><a id=""Card_properties"" href=""javascript: void(0)"" class=""anchor""><strong>Card</strong> Properties</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
      <tr><td>ContentHandler</td><td>object</td><td>N/A</td><td>A callback function, used to add event handlers and other custom logic related to the content inside the card element.</td></tr>
      <tr><td>DataSource</td><td>object</td><td>N/A</td><td>This object is used to populate card's template. Object keys represent the placeholders surrounded in braces ( e.g. {{proeprty}} ) inside the template of an item and their values are used to replace the bindings.</td></tr>
      <tr><td>Disabled</td><td>bool</td><td>false</td><td>Disables the interaction with the element.</td></tr>
      <tr><td>ItemTemplate</td><td>object</td><td>N/A</td><td>Sets custom card template. The template can be the ID of an HTMLTemplate element inside the DOM or it's reference. The content of the template may hold one or many property placeholders in format {{property}}. These placeholders will be replaced with the values of the corresponding properties defined in the dataSource object. When setting the property to template ID, the property type is 'string'.</td></tr>
      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-to-left fonts.</td></tr>
      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the theme. Theme defines the look of the element</td></tr>
      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be focused.</td></tr>
  </table>
  <h2 id=""CardEvents""><a id=""Card_events"" href=""javascript: void(0)"" class=""anchor""><strong>Card</strong> Events</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>
      <tr><td>OnSwipebottom</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the card is swiped bottom.</td><td>N/A</td></tr>
      <tr><td>Swipebottomed</td><td>event CardSwipebottomedEventHandler</td><td>This event is triggered when the card is swiped bottom.</td><td>CardSwipebottomedEventArgs</td></tr>
      <tr><td>OnSwipeleft</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the card is swiped left.</td><td>N/A</td></tr>
      <tr><td>SwipedLeft</td><td>event CardSwipedLeftEventHandler</td><td>This event is triggered when the card is swiped left.</td><td>CardSwipedLeftEventArgs</td></tr>
      <tr><td>OnSwiperight</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the card is swiped right.</td><td>N/A</td></tr>
      <tr><td>SwipeRight</td><td>event CardSwipeRightEventHandler</td><td>This event is triggered when the card is swiped right.</td><td>CardSwipeRightEventArgs</td></tr>
      <tr><td>OnSwipetop</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the card is swiped top.</td><td>N/A</td></tr>
      <tr><td>Swipetoped</td><td>event CardSwipetopedEventHandler</td><td>This event is triggered when the card is swiped top.</td><td>CardSwipetopedEventArgs</td></tr>
    </table>
</div>";

		/// <summary>
		/// Invoked by the renderer on every render, and it produces the same frame each time.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Adds the constant as raw HTML in one frame. Because the string never changes, the
			// diff finds it equal to the previous render and updates nothing. A new frame would
			// need its own fixed sequence number.
			builder.AddMarkupContent(0, Markup);
		}
	}
}
