/*
 * Declares a repeat button's settings. System.Text.Json serializes only the Properties dictionary,
 * under "properties"; every other member is marked JsonIgnore, so its JSON name is not used by
 * that serializer in either direction.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface IRepeatButtonProperties
    /// </summary>
    public interface IRepeatButtonProperties
    {
        /// <summary>
        /// This dictionary carries whatever settings are exchanged as JSON, and each object value
        /// is written by its runtime type.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("clickMode")]
        ClickMode ClickMode { get; set; }
    
        /// <summary>
        /// Delay and InitialDelay are ints with no unit or range fixed by the interface, so zero or
        /// a negative value is also accepted.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("delay")]
        int Delay { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("disabled")]
        bool Disabled { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("initialDelay")]
        int InitialDelay { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("innerHTML")]
        string InnerHTML { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        string Name { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("readonly")]
        bool Readonly { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        string Theme { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("unfocusable")]
        bool Unfocusable { get; set; }
    
        /// <summary>
        /// Value is a string here, unlike the int Value of IRatingProperties, so values copied
        /// between the two need a conversion.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        string Value { get; set; }
    
    }
}
