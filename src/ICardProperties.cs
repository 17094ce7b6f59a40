namespace Smart.Blazor
{
    /// <summary />
    public interface ICardProperties
    {
    }
}
