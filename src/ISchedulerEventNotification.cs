/*
 * Declares a notification attached to a scheduler event, giving its interval, type, times, message
 * and icon type. System.Text.Json serializes only the Properties dictionary, because each other
 * member is marked JsonIgnore. Message and IconType are object here but string in
 * ISchedulerDataSourceNotification.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerEventNotification
    /// </summary>
    public interface ISchedulerEventNotification
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("interval")]
        int Interval { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        SchedulerNotificationType Type { get; set; }

        /// <summary>
        /// Time is a sequence of object, so its items may differ in type; the interface does not
        /// tie them to Interval or Type.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("time")]
        System.Collections.Generic.IEnumerable<object> Time { get; set; }
    
        /// <summary>
        /// Message and IconType are object, so a value copied into the string members of
        /// ISchedulerDataSourceNotification needs a type check or conversion first.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        object Message { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("iconType")]
        object IconType { get; set; }
    }
}
