/*
 * Declares a rating control's settings. With System.Text.Json, only the Properties dictionary is
 * serialized, because each other member is marked JsonIgnore and its JSON name is therefore
 * skipped by that serializer.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface IRatingProperties
    /// </summary>
    public interface IRatingProperties
    {
        /// <summary>
        /// This is the only member System.Text.Json reads or writes; it appears as a "properties"
        /// object whose values are written by their runtime type.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("disabled")]
        bool Disabled { get; set; }
    
        /// <summary>
        /// Max and Value are plain ints, so the interface allows zero, negative numbers or a Value
        /// greater than Max; nothing here bounds one by the other.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("max")]
        int Max { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        string Name { get; set; }
    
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
        int Value { get; set; }
    
    }
}
