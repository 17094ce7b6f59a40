#pragma warning disable 1591
using System;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// This class and SchedulerEndUpdatedEventArgs have no properties. The event's only information
    /// for a subscriber is that it fired.
    /// </summary>
    public class SchedulerBeginUpdatedEventArgs : EventArgs
    {
    }
    public class SchedulerEndUpdatedEventArgs : EventArgs
    {
    }
    /// <summary>
    /// Value and OldValue stay object, so a subscriber casts them to whatever the script sent.
    /// SchedulerChangedEventArgs repeats the same two keys so values can be copied across one for
    /// one.
    /// </summary>
    public class SchedulerChangeEventDetail
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
    }
    public class SchedulerChangedEventArgs : EventArgs
    {
        [JsonPropertyName("value")]
        public object Value { get; set; }
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
    }
    /// <summary>
    /// ItemObj is read from the 'itemObj' key alongside 'item' and 'type'. Each property stays null
    /// when its key is missing from the detail.
    /// </summary>
    public class SchedulerItemClickEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("itemObj")]
        public object ItemObj { get; set; }
    }
    public class SchedulerItemClickedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("itemObj")]
        public object ItemObj { get; set; }
    }
    /// <summary>
    /// The insert and remove details carry only the item, while the update detail adds a type.
    /// </summary>
    public class SchedulerItemInsertEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemInsertedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemRemoveEventDetail
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemRemovedEventArgs : EventArgs
    {
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    /// <summary>
    /// Type is declared before Item here, while the click detail lists Item first. JSON binding
    /// goes by key, not by order, so this makes no difference.
    /// </summary>
    public class SchedulerItemUpdateEventDetail
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerItemUpdatedEventArgs : EventArgs
    {
        [JsonPropertyName("type")]
        public object Type { get; set; }
        [JsonPropertyName("item")]
        public object Item { get; set; }
    }
    public class SchedulerViewChangeEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    public class SchedulerViewChangedEventArgs : EventArgs
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
    /// <summary>
    /// Uses the same two keys as SchedulerViewChangeEventDetail, so one JSON detail can be read
    /// into either class.
    /// </summary>
    public class SchedulerViewChangingEventDetail
    {
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    /// <summary>
    /// The Scheduler's menu and notification events: the detail classes are bound by Newtonsoft.Json
    /// from the script's detail; the EventArgs carry the fields the handlers copy from it.
    /// </summary>
    public delegate void SchedulerContextMenuClosedEventHandler(object sender, SchedulerContextMenuClosedEventArgs args);
    /// <summary>
    /// Besides target and owner, the context-menu details carry cellObj and eventObj. Each stays
    /// null when its key is absent from the detail the script sends.
    /// </summary>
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
    /// <summary>
    /// Mirrors the four detail properties, so a handler can build it by copying each one in turn.
    /// </summary>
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

    /// <summary>
    /// The closing event uses the same four keys as the close event, in separate classes so that
    /// each delegate has its own EventArgs type.
    /// </summary>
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
    /// <summary>
    /// The event-menu details drop cellObj and keep target, owner and eventObj. This holds for the
    /// opening, open, close and closing pairs alike.
    /// </summary>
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
    /// <summary>
    /// Same three keys as the opening detail. The open and opening classes are interchangeable as
    /// JSON targets, but not as C# types.
    /// </summary>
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
    /// <summary>
    /// The date-menu, view-menu and notification pairs each hold one 'target' key, so a copy from
    /// detail to EventArgs is a single assignment.
    /// </summary>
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

    /// <summary>
    /// NotificationOpenHandler raises this with the Scheduler as sender. It runs synchronously,
    /// before the handler awaits any OnNotificationOpen callback.
    /// </summary>
    public delegate void SchedulerNotificationOpenedEventHandler(object sender, SchedulerNotificationOpenedEventArgs args);
    /// <summary>
    /// NotificationOpenHandler binds this class with Newtonsoft.Json from the re-serialized
    /// 'detail'. The JSON 'target' reaches Target only through Newtonsoft's case-insensitive name
    /// match, so renaming the property would leave it null even with the attribute kept.
    /// </summary>
    public class SchedulerNotificationOpenEventDetail
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
    /// <summary>
    /// Its Target is set by NotificationOpenHandler from the detail's Target. The handler builds
    /// this object only when the script's event has a 'detail' key and the NotificationOpened event
    /// has a subscriber.
    /// </summary>
    public class SchedulerNotificationOpenedEventArgs : EventArgs
    {
        [JsonPropertyName("target")]
        public object Target { get; set; }
    }
}
