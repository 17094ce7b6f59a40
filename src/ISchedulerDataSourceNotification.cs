/*
 * Declares a notification attached to a scheduler data item, giving its interval, type, times,
 * message and icon type. Only Properties is serialized by System.Text.Json, because each other
 * member is marked JsonIgnore. Message and IconType are strings here, while
 * ISchedulerEventNotification types them as object.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerDataSourceNotification
    /// </summary>
    public interface ISchedulerDataSourceNotification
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
        /// Time is a sequence of object, so its items have no fixed type; the interface places no
        /// rule linking Time to Interval or Type.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("time")]
        System.Collections.Generic.IEnumerable<object> Time { get; set; }
    
        /// <summary>
        /// Being a string, Message can be null or empty; the interface does not require text.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("message")]
        string Message { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("iconType")]
        string IconType { get; set; }
    }
}
