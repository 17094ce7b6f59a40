/*
 * Renders a fixed HTML reference page for the Input component with three tables: properties,
 * methods and events. Like GroupPanelAPI, it does nothing beyond passing one constant markup
 * string to the render tree, so it keeps no state, reads no parameters and produces the same
 * output each time. Each event appears in two rows: an EventCallback form prefixed On, whose
 * detail column lists the detail fields, and a .NET event form, whose detail column names an
 * event-args type such as InputChangedEventArgs.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace Smart.Blazor
{
    /// <summary>
    /// Placed in a Razor page as &lt;InputAPI /&gt;, it exposes no [Parameter] properties, so a
    /// parent cannot alter the page. Nothing here reads the Input component's real members, so a
    /// change to that component's API shows up only after this string is edited by hand to match.
    /// </summary>
    public class InputAPI : ComponentBase
    {
        /// <summary>
        /// The page goes into one markup frame at sequence number 0, so on later renders Blazor's
        /// diff sees the same string and leaves the DOM untouched. Each table keeps a fixed cell
        /// count per row: properties use Name, Type, Default and Description; methods use Name,
        /// Type, Arguments and Description; events use Name, Type, Description and Event Detail. A
        /// row with a missing or extra cell shifts its text under the wrong heading. Some Default
        /// cells are empty td elements that show nothing, while others hold &amp;quot;&amp;quot;,
        /// which the browser displays as a pair of quote marks.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            // Doubled quotes are how a verbatim string carries the attribute quotes, while &lt;,
            // &gt; and &quot; stay entity-escaped because AddMarkupContent inserts the text as raw
            // HTML; an unescaped angle bracket in a type name such as IEnumerable<object> would be
            // parsed as a tag. The " + @" joins only split the literal, which the compiler folds
            // back into one constant. The id values on the headings and anchors are the targets
            // for in-page links, so renaming them breaks any link that points at a section.
            builder.AddMarkupContent(0, @"<div>

  <h2 id=""InputProperties""><a id=""Input_properties"" href=""javascript: void(0)"" class=""anchor""><strong>Input</strong> Properties</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
      <tr><td>AutoCompleteDelay</td><td>int</td><td>100</td><td>Determines the delay before the drop down opens to show the matches from the auto complete operation. The delay is measured in miliseconds.</td></tr>
      <tr><td>DataSource</td><td>object</td><td>N/A</td><td>Determines the data source that will be loaded to the Input. The dataSource can be an array of strings/numbers or objects where the attributes represent the properties of a List Item. For example <b>label</b>, <b>value</b>. It can also be a callback that returns an Array of items as previously described.</td></tr>
      <tr><td>Disabled</td><td>bool</td><td>false</td><td>Enables or disables the element.</td></tr>
      <tr><td>DropDownClassList</td><td>IEnumerable&lt;object&gt;</td><td>N/A</td><td>Sets additional class names to the Input drop down.</td></tr>
      <tr><td>DropDownButtonPosition</td><td>DropDownButtonPosition</td><td>DropDownButtonPosition.None</td><td>Determines the position of the drop down button.</td></tr>
      <tr><td>DropDownHeight</td><td>object</td><td></td><td>Sets the height of the drop down. By default it's set to an empty string. In this case the height of the drop down is controlled by a CSS variable.</td></tr>
      <tr><td>DropDownWidth</td><td>object</td><td></td><td>Sets the width of the drop down. By default it's set to an empty string. In this case the width of the drop down is controlled by a CSS variable.</td></tr>
      <tr><td>InputPurpose</td><td>string</td><td>&quot;off&quot;</td><td>Sets the purpose of the input and what, if any, permission the user agent has to provide automated assistance in filling out the element's input when in a form, as well as guidance to the browser as to the type of information expected in the element. This value corresponds to the standard HTML <strong>autocomplete</strong> attribute and can be set to values such as <em>'on'</em>, <em>'name'</em>, <em>'organization'</em>, <em>'street-address'</em>, etc.</td></tr>
      <tr><td>Items</td><td>int</td><td>8</td><td>Determines the maximum number of matched items that should be visible inside the drop down as a result of a new autoComplete query. By default the maximum number of 8 items can be displayed inside the drop down.</td></tr>
      <tr><td>MinLength</td><td>int</td><td>1</td><td>Determines the minimum number of characters inside the input in order to trigger the autocomplete functionality that will open the drop down and show the matched items.</td></tr>
      <tr><td>Name</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the name attribute for the element. Name is used when submiting data inside an HTML form.</td></tr>
      <tr><td>IsOpened</td><td>bool</td><td>false</td><td>Determines whether the drop down is opened or not.</td></tr>
      <tr><td>Placeholder</td><td>string</td><td>&quot;&quot;</td><td>Determines the placeholder of the input.</td></tr>
      <tr><td>Query</td><td>object</td><td></td><td>Sets or gets the query that is used to filter the items. Query is used by the autoComplete operation. Empty string means that all items from the data source will be displayed and no filter query is applied.</td></tr>
      <tr><td>QueryMode</td><td>InputQueryMode</td><td>InputQueryMode.ContainsIgnoreCase</td><td>Determines the auto complete query mode. This property also determines the matching algorithm for the autocomplete operation.</td></tr>
      <tr><td>Readonly</td><td>bool</td><td>false</td><td>Determines whether ot not the user can enter text inside the input. if <b>dropDownButtonPosition</b> is set to 'left' or 'right' then <b>readonly</b> determines whether the element acts as a ComboBox or a DropDownList if a dataSource is provided.</td></tr>
      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-to-left fonts.</td></tr>
      <tr><td>Sorted</td><td>bool</td><td>false</td><td>Determines whether the items are sorted alphabetically or not</td></tr>
      <tr><td>SortDirection</td><td>string</td><td>&quot;asc&quot;</td><td>Determines the sorting algorithm - ascending(asc) or descending(desc) if <b>sort</b> is enabled.</td></tr>
      <tr><td>Theme</td><td>string</td><td>&quot;&quot;</td><td>Determines the theme for the element. Themes define the look of the elements.</td></tr>
      <tr><td>Type</td><td>string</td><td>&quot;&quot;</td><td>Determines the input type. Input type determines what input can be entered.</td></tr>
      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be focused.</td></tr>
      <tr><td>Value</td><td>string</td><td>&quot;&quot;</td><td>Sets or gets the value of the element.</td></tr>
  </table>
  <h2 id=""InputMethods""><a id=""Input_methods"" href=""javascript: void(0)"" class=""anchor""><strong>Input</strong> Methods</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Arguments</th><th>Description</th></tr>" + @"
      <tr><td>Close</td><td>void</td><td>N/A</td><td>Closes the drop down.</td></tr>
      <tr><td>EnsureVisible</td><td>void</td><td>N/A</td><td>Ensures that the active ( selected ) item is always visible.</td></tr>
      <tr><td>Open</td><td>void</td><td>N/A</td><td>Opens the drop down.</td></tr>
      <tr><td>Select</td><td>void</td><td>N/A</td><td>Selects the text inside the input or if it is <b>readonly</b> then the element is focused.</td></tr>
  </table>
  <h2 id=""InputEvents""><a id=""Input_events"" href=""javascript: void(0)"" class=""anchor""><strong>Input</strong> Events</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>
      <tr><td>OnChange</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the selection is changed.</td><td>string label, dynamic oldLabel, dynamic oldValue, dynamic value</td></tr>
      <tr><td>Changed</td><td>event InputChangedEventHandler</td><td>This event is triggered when the selection is changed.</td><td>InputChangedEventArgs</td></tr>
      <tr><td>OnChanging</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered on each key up event of the Input, if the value is changed.</td><td>dynamic oldValue, dynamic value</td></tr>
      <tr><td>Changing</td><td>event InputChangingEventHandler</td><td>This event is triggered on each key up event of the Input, if the value is changed.</td><td>InputChangingEventArgs</td></tr>
    </table>
</div>");
        }
    }
}
