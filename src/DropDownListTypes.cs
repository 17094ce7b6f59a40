/*
 * Declares an empty component marker interface and the enums for drop down open mode, position,
 * resize mode and selection display.
 */
namespace Smart.Blazor
{
    public interface IComponentProperties
    {
    }

    /// <summary>
    /// None is the first member, so an unset field of this type defaults to None.
    /// </summary>
    public enum DropDownOpenMode
    {
        None,
        Default,
        DropDownButton,
        Auto
    }

    public enum DropDownPosition
    {
        Auto,
        Top,
        Bottom,
        OverlayTop,
        OverlayCenter,
        OverlayBottom,
        CenterBottom,
        CenterTop
    }

    public enum ResizeMode
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    public enum SelectionDisplayMode
    {
        Plain,
        Placeholder,
        Tokens
    }
}
