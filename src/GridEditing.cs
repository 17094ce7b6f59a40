/*
 * Holds a grid's editing options: plain flags and enums, plus nested settings objects for command
 * keys, command bar, command column, new rows, new columns and three dialogs, whose own changes
 * are re-raised through this object. Each setter stores the value, records it in Properties under
 * its camelCase key and raises PropertyChanged. For each nested object, the getter or setter
 * attaches one handler per instance. That handler calls NotifyPropertyChanged with a prefixed key
 * such as "commandBar_…", so a change deep inside still updates this object's Properties and
 * reaches its subscribers. Only Properties is serialized, because every typed property is
 * JsonIgnore.
 */
using System;
using System.Collections.Generic;

namespace Smart.Blazor
{
    using System.ComponentModel;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Properties mixes two kinds of entry: whole nested objects stored under keys like "dialog"
    /// when one is replaced, and single forwarded values stored under keys like "dialog_…" when
    /// something inside one changes.
    /// </summary>
    public class GridEditing : IGridEditing
    {
        /// <summary>
        /// Gets or sets the object properties.
        /// </summary>
        /// <value>The properties dictionary.</value>
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
       

        private string uid;

        [JsonIgnore]
        public virtual string UID
        {
            get
            {
                // Generated on first read and cached for later reads.
                if (uid == null)
                    uid = "Smart" + UniqueIDGenerator.Instance.Generate;

                return uid;
            }
            set
            {
                uid = value;
            }
        }

        public void Initialize(BaseComponent component)
        {
            // Registers under the current UID; a UID assigned afterwards does not change this key.
            component.customCallbacks.Add(UID, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum)
        {
            // Created lazily, so Properties stays null until some property is assigned or a nested
            // change is forwarded.
            if (Properties == null)
                Properties = new Dictionary<string, object>();

            // Overwrites the earlier entry for the key, with no check that the value differs.
            Properties[instancePropertyName] = newValue;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, propertyName, instancePropertyName, oldValue, newValue, isEnum);
            }
        }

        /// <summary>
        /// The boolean flags all start false.
        /// </summary>
        private bool _allowRowHeaderEdit = false;

        [JsonPropertyName("allowRowHeaderEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowRowHeaderEdit
        {
            get
            {
                return this._allowRowHeaderEdit;
            }
            set
            {
                var oldValue = this._allowRowHeaderEdit;
                this._allowRowHeaderEdit = value;

                 NotifyPropertyChanged("AllowRowHeaderEdit", "allowRowHeaderEdit", oldValue, value, false);

            }
        }

        private bool _allowColumnHeaderEdit = false;

        [JsonPropertyName("allowColumnHeaderEdit")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool AllowColumnHeaderEdit
        {
            get
            {
                return this._allowColumnHeaderEdit;
            }
            set
            {
                var oldValue = this._allowColumnHeaderEdit;
                this._allowColumnHeaderEdit = value;

                 NotifyPropertyChanged("AllowColumnHeaderEdit", "allowColumnHeaderEdit", oldValue, value, false);

            }
        }

        private bool _enabled = false;

        [JsonPropertyName("enabled")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                var oldValue = this._enabled;
                this._enabled = value;

                 NotifyPropertyChanged("Enabled", "enabled", oldValue, value, false);

            }
        }

        private bool _batch = false;

        [JsonPropertyName("batch")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(false)]
        public bool Batch
        {
            get
            {
                return this._batch;
            }
            set
            {
                var oldValue = this._batch;
                this._batch = value;

                 NotifyPropertyChanged("Batch", "batch", oldValue, value, false);

            }
        }

        /// <summary>
        /// Action and Mode are the only setters here that pass isEnum true; forwarded nested
        /// changes always pass false.
        /// </summary>
        private GridEditingAction _action = GridEditingAction.Click;

        [JsonPropertyName("action")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("click")]
        public GridEditingAction Action
        {
            get
            {
                return this._action;
            }
            set
            {
                var oldValue = this._action;
                this._action = value;

                 NotifyPropertyChanged("Action", "action", oldValue, value, true);

            }
        }

        /// <summary>
        /// Starts as a fresh instance, so the getter does not return null by default; the field is
        /// private, so callers reach the instance only through the getter, which attaches the
        /// handler before returning it.
        /// </summary>
        private GridEditingCommandKeys _commandKeys = new GridEditingCommandKeys();
        /// <summary>
        /// Holds the instance that already has a forwarding handler; the getter compares it with
        /// _commandKeys by reference to decide whether a handler still needs attaching.
        /// </summary>
        private GridEditingCommandKeys _commandKeysForwarded;

        [JsonPropertyName("commandKeys")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandKeys))]
        public GridEditingCommandKeys CommandKeys
        {
            get
            {
                // The first read of each instance attaches a forwarding handler to it. A change inside
                // CommandKeys is then re-raised here with the prefix "commandKeys_". For example,
                // an inner change named "CommandKeyEdit" is stored as
                // "commandKeys_commandKeyEdit".
                if (!ReferenceEquals(_commandKeysForwarded, _commandKeys))
                {
                // Without this marker every read would add another handler, and each inner change
                // would then be stored and raised once per earlier read.
                _commandKeysForwarded = _commandKeys;
                _commandKeys.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    // The first character is lowercased with the current culture, and the event
                    // reports the outer name "CommandKeys" with isEnum false, whatever flag the
                    // inner object sent.
                    this.NotifyPropertyChanged(
                        "CommandKeys",
                        "commandKeys_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._commandKeys;
            }
            set
            {
                // oldValue is the replaced instance, so the event reports the whole object swap.
                var oldValue = this._commandKeys;
                this._commandKeys = value;
                // value must not be null, since the subscription dereferences it; attaching here
                // means changes made through the caller's own reference are forwarded even before
                // the next read.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandKeys",
                        "commandKeys_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                // Recording the instance here stops the getter from attaching a second handler,
                // which would make each inner change be stored and raised twice.
                _commandKeysForwarded = value;
                 // Raised after the handler is attached, and stored under the plain key
                 // "commandKeys", apart from the prefixed keys used by forwarded inner changes.
                 NotifyPropertyChanged("CommandKeys", "commandKeys", oldValue, value, false);

            }
        }

        /// <summary>
        /// Starts as a fresh instance; the getter attaches the handler the first time it returns
        /// it.
        /// </summary>
        private GridEditingCommandBar _commandBar = new GridEditingCommandBar();
        private GridEditingCommandBar _commandBarForwarded;

        [JsonPropertyName("commandBar")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandBar))]
        public GridEditingCommandBar CommandBar
        {
            get
            {
                // Same once-per-instance guard as CommandKeys; inner names are stored after the
                // prefix "commandBar_" with their first letter lowercased.
                if (!ReferenceEquals(_commandBarForwarded, _commandBar))
                {
                _commandBarForwarded = _commandBar;
                _commandBar.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandBar",
                        "commandBar_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._commandBar;
            }
            set
            {
                var oldValue = this._commandBar;
                this._commandBar = value;
                // value must not be null; the handler is attached at once, and the marker set
                // below keeps the getter from adding another.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandBar",
                        "commandBar_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _commandBarForwarded = value;
                 // The replacement is recorded under "commandBar", the old instance being passed
                 // as oldValue.
                 NotifyPropertyChanged("CommandBar", "commandBar", oldValue, value, false);

            }
        }

        private GridEditingCommandColumn _commandColumn = new GridEditingCommandColumn();
        private GridEditingCommandColumn _commandColumnForwarded;

        [JsonPropertyName("commandColumn")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingCommandColumn))]
        public GridEditingCommandColumn CommandColumn
        {
            get
            {
                // Attaches one forwarding handler per instance, so an inner change is recorded
                // under "commandColumn_" plus its camelCased name exactly once.
                if (!ReferenceEquals(_commandColumnForwarded, _commandColumn))
                {
                _commandColumnForwarded = _commandColumn;
                _commandColumn.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandColumn",
                        "commandColumn_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._commandColumn;
            }
            set
            {
                var oldValue = this._commandColumn;
                this._commandColumn = value;
                // value must not be null; the handler is attached before the marker is updated and
                // the swap is raised.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "CommandColumn",
                        "commandColumn_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _commandColumnForwarded = value;
                 NotifyPropertyChanged("CommandColumn", "commandColumn", oldValue, value, false);

            }
        }

        /// <summary>
        /// Starts in cell mode; the setter passes isEnum true.
        /// </summary>
        private GridEditingMode _mode = GridEditingMode.Cell;

        [JsonPropertyName("mode")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue("cell")]
        public GridEditingMode Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                var oldValue = this._mode;
                this._mode = value;

                 NotifyPropertyChanged("Mode", "mode", oldValue, value, true);

            }
        }

        private GridEditingAddNewRow _addNewRow = new GridEditingAddNewRow();
        private GridEditingAddNewRow _addNewRowForwarded;

        [JsonPropertyName("addNewRow")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingAddNewRow))]
        public GridEditingAddNewRow AddNewRow
        {
            get
            {
                // Once-per-instance forwarding with the prefix "addNewRow_".
                if (!ReferenceEquals(_addNewRowForwarded, _addNewRow))
                {
                _addNewRowForwarded = _addNewRow;
                _addNewRow.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddNewRow",
                        "addNewRow_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._addNewRow;
            }
            set
            {
                var oldValue = this._addNewRow;
                this._addNewRow = value;
                // value must not be null; the new instance is forwarded from this point, and the
                // marker stops the getter from subscribing again.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddNewRow",
                        "addNewRow_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _addNewRowForwarded = value;
                 NotifyPropertyChanged("AddNewRow", "addNewRow", oldValue, value, false);

            }
        }

        private GridEditingAddNewColumn _addNewColumn = new GridEditingAddNewColumn();
        private GridEditingAddNewColumn _addNewColumnForwarded;

        [JsonPropertyName("addNewColumn")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(GridEditingAddNewColumn))]
        public GridEditingAddNewColumn AddNewColumn
        {
            get
            {
                // Once-per-instance forwarding with the prefix "addNewColumn_".
                if (!ReferenceEquals(_addNewColumnForwarded, _addNewColumn))
                {
                _addNewColumnForwarded = _addNewColumn;
                _addNewColumn.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddNewColumn",
                        "addNewColumn_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._addNewColumn;
            }
            set
            {
                var oldValue = this._addNewColumn;
                this._addNewColumn = value;
                // value must not be null; the subscription happens before the swap is reported
                // under "addNewColumn".
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddNewColumn",
                        "addNewColumn_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _addNewColumnForwarded = value;
                 NotifyPropertyChanged("AddNewColumn", "addNewColumn", oldValue, value, false);

            }
        }

        /// <summary>
        /// Dialog, AddDialog and DeleteDialog are three separate Dialog instances, each with its
        /// own marker and key prefix, so a change in one never lands under another's prefix.
        /// </summary>
        private Dialog _dialog = new Dialog();
        private Dialog _dialogForwarded;

        [JsonPropertyName("dialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        public Dialog Dialog
        {
            get
            {
                // Forwards changes of this instance under the prefix "dialog_".
                if (!ReferenceEquals(_dialogForwarded, _dialog))
                {
                _dialogForwarded = _dialog;
                _dialog.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "Dialog",
                        "dialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._dialog;
            }
            set
            {
                var oldValue = this._dialog;
                this._dialog = value;
                // value must not be null; the same instance must not be assigned to two of the
                // dialog properties, or its changes would be forwarded under both prefixes.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "Dialog",
                        "dialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _dialogForwarded = value;
                 NotifyPropertyChanged("Dialog", "dialog", oldValue, value, false);

            }
        }

        private Dialog _addDialog = new Dialog();
        private Dialog _addDialogForwarded;

        [JsonPropertyName("addDialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        public Dialog AddDialog
        {
            get
            {
                // Forwards changes of this instance under the prefix "addDialog_".
                if (!ReferenceEquals(_addDialogForwarded, _addDialog))
                {
                _addDialogForwarded = _addDialog;
                _addDialog.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddDialog",
                        "addDialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._addDialog;
            }
            set
            {
                var oldValue = this._addDialog;
                this._addDialog = value;
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "AddDialog",
                        "addDialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _addDialogForwarded = value;
                 NotifyPropertyChanged("AddDialog", "addDialog", oldValue, value, false);

            }
        }

        private Dialog _deleteDialog = new Dialog();
        private Dialog _deleteDialogForwarded;

        [JsonPropertyName("deleteDialog")]
        [JsonIgnore]
        [System.ComponentModel.DefaultValue(typeof(Dialog))]
        public Dialog DeleteDialog
        {
            get
            {
                // Forwards changes of this instance under the prefix "deleteDialog_".
                if (!ReferenceEquals(_deleteDialogForwarded, _deleteDialog))
                {
                _deleteDialogForwarded = _deleteDialog;
                _deleteDialog.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "DeleteDialog",
                        "deleteDialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                }

                return this._deleteDialog;
            }
            set
            {
                var oldValue = this._deleteDialog;
                this._deleteDialog = value;
                // value must not be null; after this subscription and the marker below, the getter
                // adds no second handler.
                value.PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                {
                    this.NotifyPropertyChanged(
                        "DeleteDialog",
                        "deleteDialog_" + propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1),
                        oldValue,
                        newValue,
                        false);
                };
                _deleteDialogForwarded = value;
                 NotifyPropertyChanged("DeleteDialog", "deleteDialog", oldValue, value, false);

            }
        }


        /// <summary>
        /// Handlers get the outer PascalCase name and the stored key, for example "CommandBar" with
        /// a key starting "commandBar_".
        /// </summary>
        public delegate void PropertyChangedEventHandler(
            object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum);
    }
}
