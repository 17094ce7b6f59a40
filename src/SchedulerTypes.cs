namespace Smart.Blazor
{
    public interface ISchedulerProperties
    {
    }

    public interface ISchedulerResource
    {
    }

    public interface ISchedulerStatuse
    {
    }

    /// <summary>How often a scheduler event repeats.</summary>
    public enum SchedulerRepeatFreq
    {
        Hourly
    }

    /// <summary>The unit of a scheduler notification's interval.</summary>
    public enum SchedulerNotificationType
    {
        Days
    }
}
