/*
 * Holds dialog settings with defaults; each setter goes through SettingsObject.Set, and JsonIgnore
 * keeps the properties out of direct serialization.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>
    /// Settings of a dialog a component opens (editing, adding and deleting rows in the grid).
    /// </summary>
    public class Dialog : SettingsObject
    {
        private string _header = "{{message}}";
        [JsonIgnore]
        public string Header { get => _header; set => Set(ref _header, value); }

        private int _height = 400;
        [JsonIgnore]
        public int Height { get => _height; set => Set(ref _height, value); }

        private int _width = 400;
        [JsonIgnore]
        public int Width { get => _width; set => Set(ref _width, value); }

        /// <summary>
        /// Left and Top are typed object, so they can hold the default string "center" or any other
        /// value, such as a number.
        /// </summary>
        private object _left = "center";
        [JsonIgnore]
        public object Left { get => _left; set => Set(ref _left, value); }

        private object _top = "center";
        [JsonIgnore]
        public object Top { get => _top; set => Set(ref _top, value); }

        private bool _enabled = true;
        [JsonIgnore]
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        /// <summary>
        /// Visible starts false while Enabled starts true, so a new dialog is enabled but hidden.
        /// </summary>
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }
}
