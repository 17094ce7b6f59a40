namespace Smart.Blazor
{
    /// <summary>Which part of the element toggles it.</summary>
    public enum CheckMode
    {
        Both
    }
}
