namespace Smart.Blazor
{
    public interface ICardViewColumn
    {
    }

    /// <summary>The data type of a card field.</summary>
    public enum CardViewColumnDataType
    {
        String
    }
}
