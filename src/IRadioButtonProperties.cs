/*
 * Declares a radio button's settings as C# properties, each paired with a JSON name. When
 * System.Text.Json handles an implementing object, it reads and writes only the Properties
 * dictionary. Every other member carries JsonIgnore with no condition, so that serializer skips
 * the member in both directions and never applies its JsonPropertyName.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface IRadioButtonProperties
    /// </summary>
    public interface IRadioButtonProperties
    {
        /// <summary>
        /// This is the one member System.Text.Json serializes here. It is written under
        /// "properties" as a JSON object keyed by the dictionary's strings, with each object value
        /// written according to its runtime type.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        /// <summary>
        /// A JsonIgnore without a condition means Always, so the "checked" name below has no effect
        /// in System.Text.Json output; every member after this one pairs its attributes the same
        /// way.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("checked")]
        bool Checked { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("checkMode")]
        CheckMode CheckMode { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("clickMode")]
        ClickMode ClickMode { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("disabled")]
        bool Disabled { get; set; }
    
        /// <summary>
        /// GroupName, InnerHTML, Name and Value are plain strings, so the interface admits null and
        /// empty text for each of them.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("groupName")]
        string GroupName { get; set; }
    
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
        [System.Text.Json.Serialization.JsonPropertyName("rightToLeft")]
        bool RightToLeft { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        string Theme { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("unfocusable")]
        bool Unfocusable { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        string Value { get; set; }
    
    }
}
