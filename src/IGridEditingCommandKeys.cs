using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Contract for the keyboard command bindings of editing. Each binding is itself a nested,
    /// notifying object.
    /// </summary>
    public interface IGridEditingCommandKeys : IUtility
    {
        /// <summary>
        /// Raised for assignments of a command key and for changes forwarded from inside one.
        /// </summary>
        event GridEditingCommandKeys.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }


        /// <summary>
        /// Gets or sets the command key for the edit command. Edit command starts teh editing process for the edited cell.
        /// </summary>
        /// <value>The command key edit.</value>
        [JsonPropertyName("commandKeyEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        GridCommandKey CommandKeyEdit { get; set; }

        /// <summary>
        /// Gets or sets the command key cancel.
        /// </summary>
        /// <value>The command key cancel.</value>
        [JsonPropertyName("commandKeyCancel")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        GridCommandKey CommandKeyCancel { get; set; }

        /// <summary>
        /// Gets or sets the command key update.
        /// </summary>
        /// <value>The command key update.</value>
        [JsonPropertyName("commandKeyUpdate")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridCommandKey))]
        GridCommandKey CommandKeyUpdate { get; set; }




    }
}
