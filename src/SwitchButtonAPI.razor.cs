/*
 * Renders a fixed reference page for the switch button: a properties table listing each property's
 * type, default and description, followed by an events table. Everything is one constant HTML
 * string built from string literals and handed to the render tree as a single markup frame. There
 * are no parameters, fields or lifecycle overrides besides rendering, so the page is the same on
 * every render and needs no setup or call order from its parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Smart.Blazor
{
    /// <summary>
    /// Derives from ComponentBase only to get rendering; it declares no [Parameter] members, so any
    /// attributes a parent passes have no property to bind to. The listed property and event names
    /// are plain text and are not tied to any real members.
    /// </summary>
    public class SwitchButtonAPI : ComponentBase
    {
        /// <summary>
        /// Each row follows one pattern: the name and type cells are written inline, then the
        /// default and the description are joined in as separate literals between closing and
        /// opening td tags. Enum defaults such as ClickMode.Release or Orientation.Horizontal are
        /// written as member names in text, and FalseTemplate shows N/A instead of a value. The
        /// events come in pairs: OnChange, OnCheckValue and OnUncheckValue are typed as
        /// EventCallback and list the dynamic fields they carry, while Changed, CheckValued and
        /// UncheckValued are delegate events whose detail cell names an EventArgs type. The heading
        /// links use javascript: void(0), so clicking them does not navigate away.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The string is injected as raw HTML, so the nested ul lists inside the ClickMode and
            // SwitchMode descriptions render as real lists, and generic type names must stay
            // escaped as &lt; and &gt; or the browser would read them as tags. Heading ids such as
            // SwitchButtonProperties and SwitchButtonEvents act as in-page anchors, so renaming
            // them breaks links that point at those sections. The events table has Description
            // before Event Detail, unlike the properties table, where Default comes before
            // Description, so new rows must follow the column order of the table they join.
            builder.AddMarkupContent(0, "<div>\n\n  <h2 id=\"SwitchButtonProperties\"><a id=\"SwitchButton_properties\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "SwitchButton" + 
                "</strong> Properties</a></h2>\n  <table class=\"table\">\n      <tr><th>Name</th><th>Type</th><th>Default</th><th>Description</th></tr>" +
                "\n      <tr><td>ClickMode</td><td>ClickMode</td><td>" + "ClickMode.Release" + "</td><td>" + "Sets the click mode of the switch button. This property is active only when switchMode is 'click'. <ul><li>press - the state of the switch is changed on mousedown</li><li>release - the state of the switch is changed on mouseup</li><li>pressAndRelease - the state of the switch is changed on mousedown and reverted to the original on mouseup.</li></ul>" + "</td></tr>\n      " + "<tr><td>Checked</td><td>bool</td><td>" + "false" + "</td><td>" + "Sets or gets the check state." + "</td></tr>\n      " + "<tr><td>Disabled</td><td>bool</td><td>" + "false" + "</td><td>" + "Enables or disables the ratio button." + "</td></tr>\n      " + "<tr><td>FalseContent</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Sets the text representation of checked=false state." + "</td></tr>\n      " + "<tr><td>FalseTemplate</td><td>object</td><td>" + "N/A" + "</td><td>" + "Sets custom template about false state." + "</td></tr>\n      " + "<tr><td>Indeterminate</td><td>bool</td><td>" + "false" + "</td><td>" + "Sets or gets indeterminate state of the switch." + "</td></tr>\n      " + "<tr><td>Inverted</td><td>bool</td><td>" + "false" + "</td><td>" + "Sets the direction of switchin. If is true - positions of the switch states are changed." + "</td></tr>\n      " + "<tr><td>Name</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Sets or gets the widget's name." + "</td></tr>\n      " + "<tr><td>Orientation</td><td>Orientation</td><td>" + "Orientation.Horizontal" + "</td><td>" + "Sets the orientation of the switch" + "</td></tr>\n      " + "<tr><td>Readonly</td><td>bool</td><td>" + "false" + "</td><td>" + "If the custom element is readonly, it cannot be interacted with." + "</td></tr>\n      " + "<tr><td>TrueContent</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Sets the text representation of checked=true state." + "</td></tr>\n      " + "<tr><td>TrueTemplate</td><td>string</td><td>" + "&quot;null&quot;" + "</td><td>" + "Sets custom template about true state." + "</td></tr>\n      " + "<tr><td>SwitchMode</td><td>SwitchButtonSwitchMode</td><td>" + "SwitchButtonSwitchMode.Default" + "</td><td>" + "Sets the switchMode of the element. <ul><li>default - dragging the thumb or clicking inside the track can change the state of the element.</li> <li>click - clicking inside the track changes the state of the element.</li> <li>drag - dragging the thumb changes the state of the element.</li><li>none - the state of the element can only be changed via the API</li></ul>" + "</td></tr>\n      " + "<tr><td>Theme</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Determines the theme. Theme defines the look of the element" + "</td></tr>\n      " + "<tr><td>Unfocusable</td><td>bool</td><td>" + "false" + "</td><td>" + "If is set to true, the element cannot be focused." + "</td></tr>\n      " + "<tr><td>Value</td><td>string</td><td>" + "&quot;&quot;" + "</td><td>" + "Sets or gets the widget's value." + "</td></tr>\n  </table>\n  <h2 id=\"SwitchButtonEvents\"><a id=\"SwitchButton_events\" href=\"javascript: void(0)\" class=\"anchor\"><strong>" + 
                "SwitchButton" + 
                "</strong> Events</a></h2>\n  <table class=\"table\">\n      <tr><th>" + "Name" + "</th>" + "<th>" +
                "Type" + "</th><th>" + "Description" + "</th><th>Event Detail</th></tr>" + "\n      <tr><td>" + "OnChange" + "</td><td>" + "EventCallback&lt;Event&gt;" + "</td><td>" + "This event is triggered when the widget is checked/unchecked." + "</td><td>" + "dynamic value, dynamic oldValue, dynamic changeType" + "</td></tr>\n      " + "<tr><td>" + "Changed" + "</td><td>" + "event SwitchButtonChangedEventHandler" + "</td><td>" + "This event is triggered when the widget is checked/unchecked." + "</td><td>" + "SwitchButtonChangedEventArgs" + "</td></tr>\n      " + "<tr><td>" + "OnCheckValue" + "</td><td>" + "EventCallback&lt;Event&gt;" + "</td><td>" + "This event is triggered when the widget is checked." + "</td><td>" + "dynamic changeType" + "</td></tr>\n      " + "<tr><td>" + "CheckValued" + "</td><td>" + "event SwitchButtonCheckValuedEventHandler" + "</td><td>" + "This event is triggered when the widget is checked." + "</td><td>" + "SwitchButtonCheckValuedEventArgs" + "</td></tr>\n      " + "<tr><td>" + "OnUncheckValue" + "</td><td>" + "EventCallback&lt;Event&gt;" + "</td><td>" + "This event is triggered when the widget is unchecked." + "</td><td>" + "dynamic changeType" + "</td></tr>\n      " + "<tr><td>" + "UncheckValued" + "</td><td>" + "event SwitchButtonUncheckValuedEventHandler" + "</td><td>" + "This event is triggered when the widget is unchecked." + "</td><td>" + "SwitchButtonUncheckValuedEventArgs" + "</td></tr>\n    </table>\n</div>");
        }
    }
}
