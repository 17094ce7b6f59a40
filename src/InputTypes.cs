/*
 * Declares an empty marker interface for input properties and the ten query modes the input's
 * auto-complete accepts.
 */
namespace Smart.Blazor
{
    public interface IInputProperties
    {
    }

    /// <summary>How the input's auto-complete matches the query.</summary>
    public enum InputQueryMode
    {
        Contains,
        ContainsIgnoreCase,
        DoesNotContain,
        DoesNotContainIgnoreCase,
        Equals,
        EqualsIgnoreCase,
        StartsWith,
        StartsWithIgnoreCase,
        EndsWith,
        EndsWithIgnoreCase
    }
}
