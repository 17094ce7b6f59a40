/*
 * Declares the settings for exporting scheduler data. As in the other property interfaces,
 * System.Text.Json writes and reads only the "properties" dictionary, because each named option
 * below is marked JsonIgnore.
 */
namespace Smart.Blazor
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Interface ISchedulerDataExport
    /// </summary>
    public interface ISchedulerDataExport
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("header")]
        bool Header { get; set; }

        /// <summary>
        /// Columns is an array, so the type allows null, an empty array or repeated names; the
        /// interface does not tell these cases apart.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("columns")]
        string[] Columns { get; set; }
    
        /// <summary>
        /// Style is typed object, so any value fits; System.Text.Json would write it by its runtime
        /// type, but JsonIgnore keeps it out.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("style")]
        object Style { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("fileName")]
        string FileName { get; set; }
    
        [System.Text.Json.Serialization.JsonIgnore]
        [System.Text.Json.Serialization.JsonPropertyName("pageOrientation")]
        string PageOrientation { get; set; }
    }
}
