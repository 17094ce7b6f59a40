/*
 * Renders a fixed reference page for the splitter item, with one table of its properties (type,
 * default, description) and one of its methods (return type, arguments, description). The whole
 * page is a single constant HTML string emitted in one markup frame. The component takes no
 * parameters and keeps no state, so every render produces identical output, and nothing depends on
 * call order beyond the framework's own render cycle.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// Has no parameters or fields, so a parent can place it anywhere without passing anything and
    /// re-rendering never changes what it shows.
    /// </summary>
    public class SplitterItemAPI : ComponentBase
    {
        /// <summary>
        /// Emits exactly one frame at sequence 0, and the text never changes, so diffing finds
        /// nothing to update on later renders. Any extra frames added here would need their own
        /// distinct sequence numbers. The methods table uses an Arguments column where the
        /// properties table has Default, and rows with no parameters show N/A.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Markup content is inserted as raw HTML without encoding, so quotes in defaults are
            // written as &quot; and every tag opened here must also be closed here.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"SplitterItemProperties\"><a id=\"SplitterItem_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "SplitterItem" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      <tr><td>Disabled</td><td>bool</td><td>" + "false" + "</td><td>" + "Enables or disables the element." + "</td></tr>\n      " + "<tr><td>IsCollapsed</td><td>bool</td><td>" + "false" + "</td><td>" + "Determines of the item is collapsed or not." + "</td></tr>\n      " + "<tr><td>Collapsible</td><td>bool</td><td>" + "false" + "</td><td>" + "Determines of the item can be collapsed. If set to false, the item can't be collapsed" + "</td></tr>\n      " + "<tr><td>Content</td><td>object</td><td>" + "" + "</td><td>" + "Determines the content of the splitter items" + "</td></tr>\n      " + "<tr><td>Locked</td><td>bool</td><td>" + "false" + "</td><td>" + "Determines of the item can be resized or not." + "</td></tr>\n      " + "<tr><td>Max</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Determines the max size of the item." + "</td></tr>\n      " + "<tr><td>Min</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Determines the min size of the item" + "</td></tr>\n      " + "<tr><td>Size</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Determines the size of the item." + "</td></tr>\n  </table>\n  <h2 id=\"SplitterItemMethods\"><a id=\"SplitterItem_methods\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "SplitterItem" + "</strong> Methods</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th>" + "<th>Type</th><th>Arguments</th><th>Description</th></tr>" +
                "[object Object]" + "\n      <tr><td>Collapse</td><td>void</td><td>" + "string far" + "</td><td>" + "Collapses the item." + "</td></tr>\n      " + "<tr><td>Expand</td><td>void</td><td>" + "N/A" + "</td><td>" + "Expands the item if it's collapsed." + "</td></tr>\n      " + "<tr><td>Lock</td><td>void</td><td>" + "N/A" + "</td><td>" + "Locks the item so it can no longer change it's size." + "</td></tr>\n      " + "<tr><td>Unlock</td><td>void</td><td>" + "N/A" + "</td><td>" + "Unlocks a previously locked item." + "</td></tr>\n  </table>\n</div>");
        }
    }
}
