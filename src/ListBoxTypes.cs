/*
 * Declares the list box's option enums and GetItemsStruct, the immutable label and value pair for
 * one item.
 */
namespace Smart.Blazor
{
    public interface IListBoxProperties
    {
    }

    public enum ListBoxDropAction
    {
        Copy,
        Move,
        None
    }

    public enum ListBoxSelectionChangeAction
    {
        Press,
        Release
    }

    /// <summary>How the list boxes filter their items.</summary>
    public enum FilterMode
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
        EndsWithIgnoreCase,
        /// <summary>
        /// Custom is the one member FilterMode has beyond SearchMode's ten, so the two enums share
        /// member names but differ in count.
        /// </summary>
        Custom
    }

    public enum SearchMode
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

    public enum ListItemMeasureMode
    {
        Auto,
        Precise
    }

    /// <summary>
    /// Eight selection modes; their values run from None at 0 to RadioButton at 7 in declaration
    /// order, so reordering them changes any value stored as a number.
    /// </summary>
    public enum ListSelectionMode
    {
        None,
        OneOrManyExtended,
        ZeroOrMany,
        OneOrMany,
        ZeroOrOne,
        One,
        CheckBox,
        RadioButton
    }

    /// <summary>One item of ListBox.GetItems: its label and value.</summary>
    public struct GetItemsStruct
    {
        /// <summary>
        /// Sets both get-only properties; a default GetItemsStruct, made without this constructor,
        /// has both as null.
        /// </summary>
        public GetItemsStruct(string label, string value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; }
        public string Value { get; }
    }
}
