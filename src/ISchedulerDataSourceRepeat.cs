/*
 * Declares the recurrence rule for a scheduler data item, giving its frequency, interval, the days
 * it repeats on, its end and its exceptions. System.Text.Json serializes only the Properties
 * dictionary, as each other member is marked JsonIgnore. Its members match ISchedulerEventRepeat
 * name for name and type for type.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerDataSourceRepeat
    /// </summary>
    public interface ISchedulerDataSourceRepeat
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatFreq")]
        SchedulerRepeatFreq RepeatFreq { get; set; }
    
        /// <summary>
        /// RepeatInterval is an int with no range fixed here, so zero or a negative interval is
        /// still accepted.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatInterval")]
        int RepeatInterval { get; set; }
    
        /// <summary>
        /// RepeatOn and RepeatEnd are object, so each may hold values of differing kinds; reading
        /// code must check the runtime type before casting.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatOn")]
        object RepeatOn { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatEnd")]
        object RepeatEnd { get; set; }

        /// <summary>
        /// Exceptions is a sequence of object items; the interface neither orders them nor rejects
        /// duplicates.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("exceptions")]
        System.Collections.Generic.IEnumerable<object> Exceptions { get; set; }
    }
}
