/*
 * Declares an empty marker interface and ten query modes, with the same member names as
 * InputQueryMode and SearchMode.
 */
namespace Smart.Blazor
{
    public interface IMultiInputProperties
    {
    }

    /// <summary>How the multi input's auto-complete matches the query.</summary>
    public enum MultiInputQueryMode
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
