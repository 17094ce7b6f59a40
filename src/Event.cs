using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary>
    /// A DOM event as the script glue sends it: the event's members by name, "detail" among them.
    /// </summary>
    public class Event : Dictionary<string, object>
    {
    }
}
