/*
 * Renders a fixed HTML reference page for the GroupPanel component, made of a properties table
 * (name, type, default, description) and an events table. The whole page is one constant string
 * handed to the render tree builder, so the component holds no state, reads no parameters and
 * emits identical output on every render. Each event is listed twice: once as an EventCallback
 * prefixed On, and once as a .NET event whose detail column names its event-args type.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;

namespace Smart.Blazor
{
    /// <summary>
    /// As a ComponentBase subclass it can be placed in a Razor page as &lt;GroupPanelAPI /&gt;. It
    /// declares no parameters, so nothing a parent passes can change what it shows, and the
    /// documented API only changes when the string below is edited.
    /// </summary>
    public class GroupPanelAPI : ComponentBase
    {
        /// <summary>
        /// ComponentBase's own BuildRenderTree is empty, so skipping the base call loses nothing,
        /// and the output is just the single frame added here.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            // Sequence number 0 identifies this single frame. Because the string is a compile-time
            // constant, Blazor's diff finds it equal to the previous render and makes no DOM edits
            // after the first. The markup is inserted as-is rather than built from elements, so no
            // handlers or bindings can be attached inside it. Property rows need four cells (Name,
            // Type, Default, Description). The events table orders its columns differently (Name,
            // Type, Description, Event Detail), so a row copied between the tables would land
            // under the wrong headings.
            builder.AddMarkupContent(0, @"<div>

  <h2 id=""GroupPanelProperties""><a id=""GroupPanel_properties"" href=""javascript: void(0)"" class=""anchor""><strong>GroupPanel</strong> Properties</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>
      <tr><td>CloseButtonPosition</td><td>GroupPanelCloseButtonPosition</td><td>GroupPanelCloseButtonPosition.Left</td><td>Sets or gets the the position of the close button of group panel items.</td></tr>
      <tr><td>DataSource</td><td>IEnumerable&lt;object&gt;</td><td>N/A</td><td>Determines the data source that will be loaded to the group panel.<br>Each member of the <strong>dataSource</strong> array is an object with the following fields:<ul><li><strong>dataField</strong> - the dataField of the column to be grouped.</li><li><strong>dataType</strong> - the data type of the column to be grouped.</li><li><strong>groupIndex</strong> - the group order of columns. If this value is -1, the grouping will not be applied by this column initially.</li><li><strong>label</strong> - the column label to be displayed in the column selection input.</li><li><strong>icon</strong> - a specific class to be applied to the respective item in the column selection input.</li><li><strong>sortDirection</strong> - the sort direction to be applied when grouping. Possible values: <em>'ascending'</em> and <em>'descending'</em>.</li></ul></td></tr>
      <tr><td>Disabled</td><td>bool</td><td>false</td><td>Enables or disables the group panel.</td></tr>
      <tr><td>MaxLevel</td><td>int</td><td>8</td><td>Sets or gets the maximum number of columns to group by. If set to <em>null</em>, there is no limit.</td></tr>
      <tr><td>Readonly</td><td>bool</td><td>false</td><td>If the element is readonly, users cannot interact with it.</td></tr>
      <tr><td>RightToLeft</td><td>bool</td><td>false</td><td>Sets or gets the value indicating whether the element is aligned to support locales using right-to-left fonts.</td></tr>
      <tr><td>Unfocusable</td><td>bool</td><td>false</td><td>If is set to true, the element cannot be focused.</td></tr>
  </table>" + @"
  <h2 id=""GroupPanelEvents""><a id=""GroupPanel_events"" href=""javascript: void(0)"" class=""anchor""><strong>GroupPanel</strong> Events</a></h2>
  <table class=""table"">
      <tr><th>Name</th><th>Type</th><th>Description</th><th>Event Detail</th></tr>
      <tr><td>OnApply</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the &quot;Apply&quot; button is clicked.</td><td>N/A</td></tr>
      <tr><td>Applyed</td><td>event GroupPanelApplyedEventHandler</td><td>This event is triggered when the &quot;Apply&quot; button is clicked.</td><td>GroupPanelApplyedEventArgs</td></tr>
      <tr><td>OnCancel</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the &quot;Cancel&quot; button is clicked.</td><td>N/A</td></tr>
      <tr><td>Canceled</td><td>event GroupPanelCanceledEventHandler</td><td>This event is triggered when the &quot;Cancel&quot; button is clicked.</td><td>GroupPanelCanceledEventArgs</td></tr>
      <tr><td>OnCollapseAll</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the &quot;Collapse all&quot; button is clicked.</td><td>N/A</td></tr>
      <tr><td>CollapseAlled</td><td>event GroupPanelCollapseAlledEventHandler</td><td>This event is triggered when the &quot;Collapse all&quot; button is clicked.</td><td>GroupPanelCollapseAlledEventArgs</td></tr>
      <tr><td>OnExpandAll</td><td>EventCallback&lt;Event&gt;</td><td>This event is triggered when the &quot;Expand all&quot; button is clicked.</td><td>N/A</td></tr>
      <tr><td>ExpandAlled</td><td>event GroupPanelExpandAlledEventHandler</td><td>This event is triggered when the &quot;Expand all&quot; button is clicked.</td><td>GroupPanelExpandAlledEventArgs</td></tr>
    </table>
</div>");
        }
    }
}
