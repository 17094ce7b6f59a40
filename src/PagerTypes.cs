/*
 * Declares an enum with no members, leaving only its default of 0.
 */
namespace Smart.Blazor
{
    public enum PagerAutoEllipsis
    {
    }
}
