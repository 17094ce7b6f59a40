using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// Renders the fixed API reference page for TabItem, which has only a properties table.
    /// </summary>
    public class TabItemAPI : ComponentBase
    {
        /// <summary>
        /// The whole page is emitted as one raw markup frame at sequence 0, and nothing in it
        /// depends on component state.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Rows marked N/A have no listed default, while the Content row has an empty default
            // cell. Defaults that are strings are written with &quot; so an empty string appears
            // as a visible pair of quotes rather than a blank cell.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"TabItemProperties\"><a id=\"TabItem_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "TabItem" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      " + "<tr><td>CloseButtonHidden</td><td>bool</td><td>" + "false" + "</td><td>" + "Tab item close button state" + "</td></tr>\n      " + "<tr><td>Index</td><td>int</td><td>" + "N/A" + "</td><td>" + "Tab item index" + "</td></tr>\n      " + "<tr><td>Selected</td><td>bool</td><td>" + "false" + "</td><td>" + "Tab item selected state" + "</td></tr>\n      " + "<tr><td>Label</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Tab item label" + "</td></tr>\n      " + "<tr><td>Content</td><td>object</td><td>" + "" + "</td><td>" + "Tab item content" + "</td></tr>\n      " + "<tr><td>LabelSize</td><td>int</td><td>" + "N/A" + "</td><td>" + "Tab item label size" + "</td></tr>\n  </table>\n</div>");
        }
    }
}
