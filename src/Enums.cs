/*
 * Declares shared layout enums; VerticalAlignment and LayoutPosition serialize through
 * EnumMemberConverter, and the others through whatever the serializer options supply.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>Where a drop down's button stands.</summary>
    public enum DropDownButtonPosition
    {
        None,
        Left,
        Right,
        Top,
        Bottom
    }

    public enum Orientation
    {
        Horizontal,
        Vertical
    }

    public enum HorizontalScrollBarVisibility
    {
        Auto,
        Disabled,
        Hidden,
        Visible
    }

    public enum VerticalScrollBarVisibility
    {
        Auto,
        Disabled,
        Hidden,
        Visible
    }

    /// <summary>
    /// With the converter, VerticalAlignment.Center is written as the string
    /// "VerticalAlignment.Center" and read back by parsing the text after the last dot.
    /// </summary>
    [JsonConverter(typeof(EnumMemberConverter))]
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    [JsonConverter(typeof(EnumMemberConverter))]
    public enum LayoutPosition
    {
        Near,
        Far,
        Both
    }
}
