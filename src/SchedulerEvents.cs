using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// The Scheduler's menu and notification events: the detail classes are bound by Newtonsoft.Json
    /// from the script's detail; the EventArgs carry the fields the handlers copy from it.
    /// </summary>
    public delegate void SchedulerContextMenuClosedEventHandler(object sender, SchedulerContextMenuClosedEventArgs args);
    public class SchedulerContextMenuCloseEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("cellObj")]
        public object CellObj { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerContextMenuClosedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("cellObj")]
        public object CellObj { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerContextMenuClosingEventHandler(object sender, SchedulerContextMenuClosingEventArgs args);
    public class SchedulerContextMenuClosingEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("cellObj")]
        public object CellObj { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerContextMenuClosingEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("cellObj")]
        public object CellObj { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerEventMenuOpeningEventHandler(object sender, SchedulerEventMenuOpeningEventArgs args);
    public class SchedulerEventMenuOpeningEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerEventMenuOpeningEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerEventMenuOpenedEventHandler(object sender, SchedulerEventMenuOpenedEventArgs args);
    public class SchedulerEventMenuOpenEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerEventMenuOpenedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerEventMenuClosedEventHandler(object sender, SchedulerEventMenuClosedEventArgs args);
    public class SchedulerEventMenuCloseEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerEventMenuClosedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerEventMenuClosingEventHandler(object sender, SchedulerEventMenuClosingEventArgs args);
    public class SchedulerEventMenuClosingEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }
    public class SchedulerEventMenuClosingEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
        [JsonPropertyName("owner")]
        public object Owner { get; set; }
        [JsonPropertyName("eventObj")]
        public object EventObj { get; set; }
    }

    public delegate void SchedulerDateMenuOpenedEventHandler(object sender, SchedulerDateMenuOpenedEventArgs args);
    public class SchedulerDateMenuOpenEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public class SchedulerDateMenuOpenedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    public delegate void SchedulerDateMenuClosedEventHandler(object sender, SchedulerDateMenuClosedEventArgs args);
    public class SchedulerDateMenuCloseEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public class SchedulerDateMenuClosedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    public delegate void SchedulerViewMenuOpenedEventHandler(object sender, SchedulerViewMenuOpenedEventArgs args);
    public class SchedulerViewMenuOpenEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public class SchedulerViewMenuOpenedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    public delegate void SchedulerViewMenuClosedEventHandler(object sender, SchedulerViewMenuClosedEventArgs args);
    public class SchedulerViewMenuCloseEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public class SchedulerViewMenuClosedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }

    public delegate void SchedulerNotificationOpenedEventHandler(object sender, SchedulerNotificationOpenedEventArgs args);
    public class SchedulerNotificationOpenEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    public class SchedulerNotificationOpenedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
}
