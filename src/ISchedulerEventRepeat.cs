/*
 * Declares the recurrence rule for a scheduler event, giving its frequency, interval, repeat days,
 * end and exceptions. System.Text.Json serializes only the Properties dictionary, as each other
 * member is marked JsonIgnore. Its members match ISchedulerDataSourceRepeat name for name and type
 * for type.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerEventRepeat
    /// </summary>
    public interface ISchedulerEventRepeat
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatFreq")]
        SchedulerRepeatFreq RepeatFreq { get; set; }
    
        /// <summary>
        /// RepeatInterval is an int with no range fixed by the interface, so zero or a negative
        /// interval type-checks.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatInterval")]
        int RepeatInterval { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatOn")]
        object RepeatOn { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("repeatEnd")]
        object RepeatEnd { get; set; }

        /// <summary>
        /// Exceptions holds untyped items, so entries of different kinds, duplicates, an empty
        /// sequence or null are all allowed by the type.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("exceptions")]
        System.Collections.Generic.IEnumerable<object> Exceptions { get; set; }
    }
}
