/*
 * Declares four enums with no members, so only their default of 0 exists for them, and the three
 * wrap modes.
 */
namespace Smart.Blazor
{
    public enum MultilineTextBoxAutoCapitalize
    {
    }

    public enum MultiLineTextBoxAutoComplete
    {
    }

    public enum TextBoxDisplayMode
    {
    }

    public enum MultilineTextBoxEnterKeyBehavior
    {
    }

    /// <summary>How the text wraps.</summary>
    public enum MultilineTextBoxWrap
    {
        Default,
        Soft,
        Hard
    }
}
