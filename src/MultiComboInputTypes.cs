namespace Smart.Blazor
{
    public interface IMultiComboInputProperties
    {
    }

    /// <summary>How the multi combo input's auto-complete matches the query.</summary>
    public enum MultiComboInputQueryMode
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

    /// <summary>Whether the input shows one tag for all selected items or one tag each.</summary>
    public enum MultiComboInputInputTagsMode
    {
        One,
        Many
    }
}
