/*
 * Declares one scheduler data item: its dates, labels, colours, drag and resize flags, repeat rule
 * and notifications. System.Text.Json serializes only the Properties dictionary, since each other
 * member is marked JsonIgnore. Unlike ISchedulerEvent, it types Id, Label, Description,
 * BackgroundColor and Color as string and AllDay as bool.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerDataSource
    /// </summary>
    public interface ISchedulerDataSource
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        /// <summary>
        /// Repeat is typed as SchedulerDataSourceRepeat, not as the ISchedulerDataSourceRepeat
        /// interface declared alongside, so a value supplied here must be of that type.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeat")]
        SchedulerDataSourceRepeat Repeat { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("class")]
        string Class { get; set; }
    
        /// <summary>
        /// DateStart and DateEnd are object, so any value fits, such as a DateTime or a string; the
        /// interface does not require DateEnd to come after DateStart.
        /// </summary>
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
        /// Id is a string here, while ISchedulerEvent types its Id as object, so code that moves an
        /// id between the two must convert it.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        string Id { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("label")]
        string Label { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("description")]
        string Description { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("allDay")]
        bool AllDay { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("backgroundColor")]
        string BackgroundColor { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("color")]
        string Color { get; set; }
    
        /// <summary>
        /// Items are interface-typed, so any ISchedulerDataSourceNotification implementation can be
        /// supplied; the type also admits null or an empty sequence.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("notifications")]
        System.Collections.Generic.IEnumerable<ISchedulerDataSourceNotification> Notifications { get; set; }
    }
}
