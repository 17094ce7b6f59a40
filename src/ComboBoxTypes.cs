/*
 * Declares an empty combo box marker interface plus the autocomplete and Esc key modes.
 */
namespace Smart.Blazor
{
    public interface IComboBoxProperties
    {
    }

    public enum AutoComplete
    {
        None,
        Auto,
        Inline,
        Manual
    }

    public enum ComboBoxEscKeyMode
    {
        None,
        PreviousValue,
        ClearValue
    }
}
