using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// Renders the fixed API reference page for TabLayoutGroup as a single properties table.
    /// </summary>
    public class TabLayoutGroupAPI : ComponentBase
    {
        /// <summary>
        /// The page goes in as one raw markup frame at sequence 0, so the row text is exactly what
        /// the browser receives.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Types and defaults are display text only, for example IEnumerable&lt;object&gt;
            // shows as IEnumerable<object> and &quot;TabGroup&quot; shows as "TabGroup", with
            // nothing checked against the component's real members. The string is written out
            // exactly as it stands, including the text after the closing table tag.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"TabLayoutGroupProperties\"><a id=\"TabLayoutGroup_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "TabLayoutGroup" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      <tr><td>Disabled</td><td>bool</td><td>" + "false" + "</td><td>" + "Enables or disables the element." + "</td></tr>\n      " + "<tr><td>Modifiers</td><td>IEnumerable&lt;object&gt;</td><td>" + "N/A" + "</td><td>" + "Sets or gets the modifiers of the Layout item." + "</td></tr>\n      " + "<tr><td>Min</td><td>int</td><td>" + "50" + "</td><td>" + "Determines the min size of the item." + "</td></tr>\n      " + "<tr><td>Label</td><td>string</td><td>" + "&quot;TabGroup&quot;" + "</td><td>" + "Determines the label of the item." + "</td></tr>\n      " + "<tr><td>Orientation</td><td>TabLayoutGroupOrientation</td><td>" + "TabLayoutGroupOrientation.Vertical" + "</td><td>" + "Determines the group orientation." + "</td></tr>\n      " + "<tr><td>Position</td><td>TabLayoutGroupPosition</td><td>" + "TabLayoutGroupPosition.Top" + "</td><td>" + "Determines the position of the tab items group." + "</td></tr>\n      " + "<tr><td>Size</td><td>object</td><td>" + "N/A" + "</td><td>" + "Determines the size of the item." + "</td></tr>\n      " + "<tr><td>Unfocusable</td><td>bool</td><td>" + "false" + "</td><td>" + "If is set to true, the element cannot be focused." + "</td></tr>\n  </table>" +
                "[object Object]" + "\n</div>");
        }
    }
}
