/*
 * Declares a scheduler event with the same JSON names as ISchedulerDataSource. Here Id, Label,
 * Description, AllDay, BackgroundColor and Color are widened to object, and Repeat and
 * Notifications use event-specific types. As in the sibling interfaces, System.Text.Json
 * serializes only the Properties dictionary, because each other member is marked JsonIgnore.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerEvent
    /// </summary>
    public interface ISchedulerEvent
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        /// <summary>
        /// Repeat is typed as SchedulerEventRepeat, not SchedulerDataSourceRepeat, so a repeat
        /// value from a data item cannot be assigned here directly.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeat")]
        SchedulerEventRepeat Repeat { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("class")]
        string Class { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("dateStart")]
        object DateStart { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("dateEnd")]
        object DateEnd { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("disableDrag")]
        bool DisableDrag { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("disableResize")]
        bool DisableResize { get; set; }
    
        /// <summary>
        /// From here to Color, members are object rather than the string or bool used in
        /// ISchedulerDataSource, so any value fits, and code reading them must test the runtime
        /// type before casting.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        object Id { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("label")]
        object Label { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("description")]
        object Description { get; set; }
    
        /// <summary>
        /// AllDay as object can be null or a non-bool value, whereas the bool AllDay in
        /// ISchedulerDataSource always holds true or false.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("allDay")]
        object AllDay { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("backgroundColor")]
        object BackgroundColor { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("color")]
        object Color { get; set; }
    
        /// <summary>
        /// Any ISchedulerEventNotification implementation may be placed in this sequence, and the
        /// type also admits null or no items.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("notifications")]
        System.Collections.Generic.IEnumerable<ISchedulerEventNotification> Notifications { get; set; }
    }
}
