/*
 * Declares an empty carousel marker interface and the display modes.
 */
namespace Smart.Blazor
{
    public interface ICarouselProperties
    {
    }

    public enum CarouselDisplayMode
    {
        Default,
        Multiple,
        Threed
    }
}
