namespace Smart.Blazor
{
    /// <summary>Where the password strength tooltip stands.</summary>
    public enum PasswordTextBoxTooltipPosition
    {
        Absolute,
        Bottom,
        Top,
        Left,
        Right
    }
}
