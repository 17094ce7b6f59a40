/*
 * Renders a constant HTML table describing the two properties of the tab items group, Label and
 * LabelSize, as one markup frame.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    public class TabItemsGroupAPI : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Both description cells are joined in as empty literals, so they render blank, and
            // LabelSize shows N/A where Label shows a quoted empty default.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"TabItemsGroupProperties\"><a id=\"TabItemsGroup_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "TabItemsGroup" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      <tr><td>Label</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "" + "</td></tr>\n      " + "<tr><td>LabelSize</td><td>int</td><td>" + "N/A" + "</td><td>" + "" + "</td></tr>\n  </table>\n</div>");
        }
    }
}
