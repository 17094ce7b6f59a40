/*
 * Renders a fixed reference page for the tab layout item: one properties table giving each entry's
 * type, default and description, emitted as a single constant markup frame. The component has no
 * parameters or state, so every render produces the same page.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// Declares no parameters and overrides only rendering, so placing it needs no inputs from its
    /// parent.
    /// </summary>
    public class TabLayoutItemAPI : ComponentBase
    {
        /// <summary>
        /// Generic and quoted text is escaped so it shows as typed; for example,
        /// IEnumerable&amp;lt;object&amp;gt; displays as IEnumerable&lt;object&gt;. Min shows a
        /// numeric default of 50, while Modifiers and Size show N/A. The markup after the closing
        /// table tag is written out unchanged before the final div closes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Rows are plain HTML text, so renaming or retyping a property on the widget means
            // updating its row here by hand. The Label default is written as &quot;TabItem&quot;
            // so the quotes appear on the page.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"TabLayoutItemProperties\"><a id=\"TabLayoutItem_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "TabLayoutItem" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      <tr><td>Disabled</td><td>bool</td><td>" + "false" + "</td><td>" + "Enables or disables the element." + "</td></tr>\n      " + "<tr><td>Modifiers</td><td>IEnumerable&lt;object&gt;</td><td>" + "N/A" + "</td><td>" + "Sets or gets the modifiers of the Layout item." + "</td></tr>\n      " + "<tr><td>Min</td><td>int</td><td>" + "50" + "</td><td>" + "Determines the min size of the item." + "</td></tr>\n      " + "<tr><td>Label</td><td>string</td><td>" + "&quot;TabItem&quot;" + "</td><td>" + "Determines the label of the item." + "</td></tr>\n      " + "<tr><td>Orientation</td><td>TabLayoutItemOrientation</td><td>" + "TabLayoutItemOrientation.Vertical" + "</td><td>" + "Determines the group orientation." + "</td></tr>\n      " + "<tr><td>Size</td><td>object</td><td>" + "N/A" + "</td><td>" + "Determines the size of the item." + "</td></tr>\n      " + "<tr><td>Unfocusable</td><td>bool</td><td>" + "false" + "</td><td>" + "If is set to true, the element cannot be focused." + "</td></tr>\n  </table>" +
                "[object Object]" + "\n</div>");
        }
    }
}
