using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Contract for editing options. Nested option objects report their own changes through the
    /// parent under a prefixed client name.
    /// </summary>
    public interface IGridEditing : IUtility
    {
        /// <summary>
        /// Raised for direct assignments and for changes forwarded from the nested option objects.
        /// </summary>
        event GridEditing.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        Dictionary<string, object> Properties { get; set; }


        /// <summary>
        /// Gets or sets the Allow End- User to edit row headlines and see a hiden area.
        /// </summary>
        /// <value>The allow row header edit.</value>
        [JsonPropertyName("allowRowHeaderEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        bool AllowRowHeaderEdit { get; set; }

        /// <summary>
        /// Gets or sets the allow column header edit.
        /// </summary>
        /// <value>The allow column header edit.</value>
        [JsonPropertyName("allowColumnHeaderEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        bool AllowColumnHeaderEdit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [JsonPropertyName("enabled")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is batch.
        /// </summary>
        /// <value><c>true</c> if batch; otherwise, <c>false</c>.</value>
        [JsonPropertyName("batch")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        bool Batch { get; set; }

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        /// <value>The action.</value>
        [JsonPropertyName("action")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(GridEditingAction.Click)]
        GridEditingAction Action { get; set; }

        /// <summary>
        /// Gets or sets the command keys.
        /// </summary>
        /// <value>The command keys.</value>
        [JsonPropertyName("commandKeys")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandKeys))]
        GridEditingCommandKeys CommandKeys { get; set; }

        /// <summary>
        /// Gets or sets the command bar.
        /// </summary>
        /// <value>The command bar.</value>
        [JsonPropertyName("commandBar")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandBar))]
        GridEditingCommandBar CommandBar { get; set; }

        /// <summary>
        /// Gets or sets the command column.
        /// </summary>
        /// <value>The command column.</value>
        [JsonPropertyName("commandColumn")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandColumn))]
        GridEditingCommandColumn CommandColumn { get; set; }

        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        /// <value>The mode.</value>
        [JsonPropertyName("mode")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(GridEditingMode.Cell)]
        GridEditingMode Mode { get; set; }

        /// <summary>
        /// Gets or sets the add new row.
        /// </summary>
        /// <value>The add new row.</value>
        [JsonPropertyName("addNewRow")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingAddNewRow))]
        GridEditingAddNewRow AddNewRow { get; set; }

        /// <summary>
        /// Gets or sets the add new column.
        /// </summary>
        /// <value>The add new column.</value>
        [JsonPropertyName("addNewColumn")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingAddNewColumn))]
        GridEditingAddNewColumn AddNewColumn { get; set; }

        /// <summary>
        /// Gets or sets the dialog.
        /// </summary>
        /// <value>The dialog.</value>
        [JsonPropertyName("dialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        Dialog Dialog { get; set; }

        /// <summary>
        /// Gets or sets the add dialog.
        /// </summary>
        /// <value>The add dialog.</value>
        [JsonPropertyName("addDialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        Dialog AddDialog { get; set; }

        /// <summary>
        /// Gets or sets the delete dialog.
        /// </summary>
        /// <value>The delete dialog.</value>
        [JsonPropertyName("deleteDialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        Dialog DeleteDialog { get; set; }




    }
}
