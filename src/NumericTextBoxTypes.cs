namespace Smart.Blazor
{
    public enum NumericTextBoxInputFormat
    {
    }

    public enum NumericTextBoxRadix
    {
    }

    public enum NumericTextBoxDisplayPosition
    {
    }

    /// <summary>How a value is validated against min and max.</summary>
    public enum Validation
    {
        Strict
    }

    /// <summary>The word length of a number.</summary>
    public enum WordLength
    {
        Int32
    }
}
