namespace Smart.Blazor
{
    public interface ITimePickerProperties
    {
    }

    /// <summary>The clock the time picker shows.</summary>
    public enum TimePickerFormat
    {
        TwelveHour,
        Two4Hour
    }

    /// <summary>Which part of the time is picked.</summary>
    public enum TimePickerSelection
    {
        Hour,
        Minute
    }

    /// <summary>How a view is laid out.</summary>
    public enum ViewLayout
    {
        Landscape,
        Portrait
    }
}
