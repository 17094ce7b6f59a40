/*
 * Holds the grid's nested option groups and its column and row items as plain settings objects.
 * Each property pairs a private field, whose initializer is its default, with an accessor. The
 * setter passes that field by reference to the inherited Set instead of assigning it, so every
 * write to every property here goes through that one base-class method. Every property carries
 * [JsonIgnore], so System.Text.Json leaves them out when it serializes or deserializes these
 * objects directly. GridColumn and GridRow also implement interfaces that expose a Properties
 * dictionary. The classes never refer to one another and call nothing but Set.
 */
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    /// <summary>A command key of the grid's editing: the command and the key that invokes it.</summary>
    public class GridCommandKey : SettingsObject
    {
        /// <summary>
        /// Both defaults are free text, the edit command paired with F2; nothing in this class
        /// checks the command name or the key text.
        /// </summary>
        private string _command = "commandKeyEditCommand";
        /// <summary>
        /// [JsonIgnore] makes System.Text.Json skip the property when reading and when writing, so
        /// a JSON round trip of this object leaves it at its field default; the attribute has the
        /// same effect on every property in this file.
        /// </summary>
        [JsonIgnore]
        public string Command { get => _command; set => Set(ref _command, value); }

        /// <summary>
        /// The key is held as a string like "F2", not as a key code, so any spelling is accepted
        /// here.
        /// </summary>
        private string _key = "F2";
        [JsonIgnore]
        public string Key { get => _key; set => Set(ref _key, value); }
    }

    /// <summary>The editing command bar: a toolbar or statusbar with tools for saving and reverting edits.</summary>
    public class GridEditingCommandBar : SettingsObject
    {
        /// <summary>
        /// The bar is hidden by default, so its position and display mode take effect only once
        /// Visible is set to true.
        /// </summary>
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        /// <summary>
        /// LayoutPosition is a different type from the two-member Position enum used by the command
        /// column; the add-new-row default of Both shows it has a third member, so values of the
        /// two types cannot be exchanged.
        /// </summary>
        private LayoutPosition _position = LayoutPosition.Near;
        [JsonIgnore]
        public LayoutPosition Position { get => _position; set => Set(ref _position, value); }

        /// <summary>
        /// The bar defaults to LabelAndIcon while the command column defaults to Icon, both from
        /// the same GridCommandDisplayMode enum.
        /// </summary>
        private GridCommandDisplayMode _displayMode = GridCommandDisplayMode.LabelAndIcon;
        [JsonIgnore]
        public GridCommandDisplayMode DisplayMode { get => _displayMode; set => Set(ref _displayMode, value); }
    }

    /// <summary>The editing command column, used to edit or delete a row.</summary>
    public class GridEditingCommandColumn : SettingsObject
    {
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        /// <summary>
        /// Inline is a separate flag from Visible and defaults to false like it.
        /// </summary>
        private bool _inline = false;
        [JsonIgnore]
        public bool Inline { get => _inline; set => Set(ref _inline, value); }

        /// <summary>
        /// Position.Far here resolves to the enum member even though the class has a property of
        /// the same name, because C# lets a member whose name matches its type stand for either;
        /// renaming either one changes that lookup.
        /// </summary>
        private Position _position = Position.Far;
        [JsonIgnore]
        public Position Position { get => _position; set => Set(ref _position, value); }

        private GridCommandDisplayMode _displayMode = GridCommandDisplayMode.Icon;
        [JsonIgnore]
        public GridCommandDisplayMode DisplayMode { get => _displayMode; set => Set(ref _displayMode, value); }

        /// <summary>
        /// Nullable, so null is the default and is distinct from any width, including 0.
        /// </summary>
        private int? _width = null;
        [JsonIgnore]
        public int? Width { get => _width; set => Set(ref _width, value); }
    }

    /// <summary>The 'Add New Row' element, which adds a row with a single click.</summary>
    public class GridEditingAddNewRow : SettingsObject
    {
        /// <summary>
        /// AutoCreate, Visible and DisplayMode are independent flags; all three defaults are set
        /// here, none derived from another.
        /// </summary>
        private bool _autoCreate = false;
        [JsonIgnore]
        public bool AutoCreate { get => _autoCreate; set => Set(ref _autoCreate, value); }

        /// <summary>
        /// Both is a LayoutPosition member and does not exist in the Position enum.
        /// </summary>
        private LayoutPosition _position = LayoutPosition.Both;
        [JsonIgnore]
        public LayoutPosition Position { get => _position; set => Set(ref _position, value); }

        /// <summary>
        /// Row is the first of the two GridEditingAddNewRowDisplayMode members; the other is
        /// Button.
        /// </summary>
        private GridEditingAddNewRowDisplayMode _displayMode = GridEditingAddNewRowDisplayMode.Row;
        [JsonIgnore]
        public GridEditingAddNewRowDisplayMode DisplayMode { get => _displayMode; set => Set(ref _displayMode, value); }

        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        /// <summary>
        /// The default label is literal text with double braces; no substitution happens in this
        /// class, it is stored and returned exactly as written.
        /// </summary>
        private string _label = "{{message}}";
        [JsonIgnore]
        public string Label { get => _label; set => Set(ref _label, value); }
    }

    /// <summary>The '+' column through which users add columns.</summary>
    public class GridEditingAddNewColumn : SettingsObject
    {
        /// <summary>
        /// The '+' column has only a visibility flag, hidden by default.
        /// </summary>
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>Paging settings; the grid forwards their changes as "paging_" keys.</summary>
    public class GridPaging : SettingsObject
    {
        /// <summary>
        /// Paging is off by default, while PageSize and PageIndex still hold usable values.
        /// </summary>
        private bool _enabled = false;
        [JsonIgnore]
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        /// <summary>
        /// The accessor checks no range, so 0 or a negative page size reaches Set unchanged.
        /// </summary>
        private int _pageSize = 10;
        [JsonIgnore]
        public int PageSize { get => _pageSize; set => Set(ref _pageSize, value); }

        /// <summary>
        /// The default of 0 equals default(int); the index is not bounded by PageSize or by any row
        /// count here.
        /// </summary>
        private int _pageIndex = 0;
        [JsonIgnore]
        public int PageIndex { get => _pageIndex; set => Set(ref _pageIndex, value); }
    }

    /// <summary>Pager settings; the grid forwards their changes as "pager_" keys.</summary>
    public class GridPager : SettingsObject
    {
        /// <summary>
        /// Both is the last of the four GridPagerAutoEllipsis members: None, Before, After, Both.
        /// </summary>
        private GridPagerAutoEllipsis _autoEllipsis = GridPagerAutoEllipsis.Both;
        [JsonIgnore]
        public GridPagerAutoEllipsis AutoEllipsis { get => _autoEllipsis; set => Set(ref _autoEllipsis, value); }

        private LayoutPosition _position = LayoutPosition.Far;
        [JsonIgnore]
        public LayoutPosition Position { get => _position; set => Set(ref _position, value); }

        /// <summary>
        /// Typed as object, so the template may hold a string or any other value; the default is an
        /// empty string, not null, unlike GridRow.DetailTemplate, which starts as null.
        /// </summary>
        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }

        /// <summary>
        /// The pager is hidden by default, independently of GridPaging.Enabled.
        /// </summary>
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>Row detail settings; the grid forwards their changes as "rowDetail_" keys.</summary>
    public class GridRowDetail : SettingsObject
    {
        private bool _enabled = false;
        [JsonIgnore]
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        /// <summary>
        /// The default height of 200 matches the GridRow.DetailHeight default, but the two fields
        /// are separate and do not follow each other.
        /// </summary>
        private int _height = 200;
        [JsonIgnore]
        public int Height { get => _height; set => Set(ref _height, value); }

        /// <summary>
        /// As in the command column, Position.Near names the enum member although the class also
        /// has a Position property.
        /// </summary>
        private Position _position = Position.Near;
        [JsonIgnore]
        public Position Position { get => _position; set => Set(ref _position, value); }

        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }

        /// <summary>
        /// Visible defaults to true while Enabled defaults to false, so both flags have to be read
        /// to know the detail state.
        /// </summary>
        private bool _visible = true;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>Column header settings; the grid forwards their changes as "columnHeader_" keys.</summary>
    public class GridColumnHeader : SettingsObject
    {
        /// <summary>
        /// The column header is the only header-like group here that is visible by default; the
        /// summary row, group header, grid header and footer all start hidden.
        /// </summary>
        private bool _visible = true;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>Summary row settings; the grid forwards their changes as "summaryRow_" keys.</summary>
    public class GridSummaryRow : SettingsObject
    {
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>Group header settings; the grid forwards their changes as "groupHeader_" keys.</summary>
    public class GridGroupHeader : SettingsObject
    {
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        /// <summary>
        /// An empty-string template, not null, is the default for the group header, grid header and
        /// footer alike.
        /// </summary>
        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }
    }

    /// <summary>Grid header settings; the grid forwards their changes as "header_" keys.</summary>
    public class GridHeader : SettingsObject
    {
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }

        /// <summary>
        /// Starts as an empty array, not null. The getter returns the array itself, so changing its
        /// elements alters the stored value without calling the setter and so without passing
        /// through Set; assigning a new array is the way that does.
        /// </summary>
        private string[] _buttons = new string[] { };
        [JsonIgnore]
        public string[] Buttons { get => _buttons; set => Set(ref _buttons, value); }
    }

    /// <summary>Grid footer settings; the grid forwards their changes as "footer_" keys.</summary>
    public class GridFooter : SettingsObject
    {
        private bool _visible = false;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        /// <summary>
        /// Same pairing as the grid header, without a Buttons list.
        /// </summary>
        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }
    }

    /// <summary>Selection settings; the grid forwards their changes as "selection_" keys.</summary>
    public class GridSelection : SettingsObject
    {
        /// <summary>
        /// Selection is disabled by default, yet several Allow flags below default to true, so each
        /// flag's value alone does not say whether selection is active.
        /// </summary>
        private bool _enabled = false;
        [JsonIgnore]
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        private bool _allowRowHeaderSelection = false;
        [JsonIgnore]
        public bool AllowRowHeaderSelection { get => _allowRowHeaderSelection; set => Set(ref _allowRowHeaderSelection, value); }

        private bool _allowColumnHeaderSelection = false;
        [JsonIgnore]
        public bool AllowColumnHeaderSelection { get => _allowColumnHeaderSelection; set => Set(ref _allowColumnHeaderSelection, value); }

        /// <summary>
        /// Of the Allow flags, the header and cell selection flags default to false and the row and
        /// drag flags to true.
        /// </summary>
        private bool _allowRowSelection = true;
        [JsonIgnore]
        public bool AllowRowSelection { get => _allowRowSelection; set => Set(ref _allowRowSelection, value); }

        private bool _allowCellSelection = false;
        [JsonIgnore]
        public bool AllowCellSelection { get => _allowCellSelection; set => Set(ref _allowCellSelection, value); }

        private bool _allowDragSelection = true;
        [JsonIgnore]
        public bool AllowDragSelection { get => _allowDragSelection; set => Set(ref _allowDragSelection, value); }

        private bool _allowDragSelectionAutoScroll = true;
        [JsonIgnore]
        public bool AllowDragSelectionAutoScroll { get => _allowDragSelectionAutoScroll; set => Set(ref _allowDragSelectionAutoScroll, value); }

        private bool _allowCellDragSelectionHandle = true;
        [JsonIgnore]
        public bool AllowCellDragSelectionHandle { get => _allowCellDragSelectionHandle; set => Set(ref _allowCellDragSelectionHandle, value); }

        private bool _allowCellDragDropSelectionHandle = true;
        [JsonIgnore]
        public bool AllowCellDragDropSelectionHandle { get => _allowCellDragDropSelectionHandle; set => Set(ref _allowCellDragDropSelectionHandle, value); }

        private bool _allowCellDragSelectionAutoFill = true;
        [JsonIgnore]
        public bool AllowCellDragSelectionAutoFill { get => _allowCellDragSelectionAutoFill; set => Set(ref _allowCellDragSelectionAutoFill, value); }

        /// <summary>
        /// Many is the middle member of GridSelectionMode: One, Many, Extended.
        /// </summary>
        private GridSelectionMode _mode = GridSelectionMode.Many;
        [JsonIgnore]
        public GridSelectionMode Mode { get => _mode; set => Set(ref _mode, value); }

        /// <summary>
        /// Click is a GridSelectionAction member, whose double-click member is spelled DoubleClick,
        /// unlike GridEditingAction's DblClick.
        /// </summary>
        private GridSelectionAction _action = GridSelectionAction.Click;
        [JsonIgnore]
        public GridSelectionAction Action { get => _action; set => Set(ref _action, value); }

        /// <summary>
        /// The selection is held as one string, empty by default, not as a list.
        /// </summary>
        private string _selected = "";
        [JsonIgnore]
        public string Selected { get => _selected; set => Set(ref _selected, value); }
    }

    /// <summary>Sorting settings; the grid forwards their changes as "sorting_" keys.</summary>
    public class GridSorting : SettingsObject
    {
        /// <summary>
        /// Sorting is disabled by default while the mode and toggle settings keep their values.
        /// </summary>
        private bool _enabled = false;
        [JsonIgnore]
        public bool Enabled { get => _enabled; set => Set(ref _enabled, value); }

        /// <summary>
        /// Like GridHeader.Buttons, an empty array whose elements can be changed in place without
        /// calling the setter.
        /// </summary>
        private string[] _sort = new string[] { };
        [JsonIgnore]
        public string[] Sort { get => _sort; set => Set(ref _sort, value); }

        /// <summary>
        /// One is the default of the two GridSortingMode members, One and Many.
        /// </summary>
        private GridSortingMode _mode = GridSortingMode.One;
        [JsonIgnore]
        public GridSortingMode Mode { get => _mode; set => Set(ref _mode, value); }

        private bool _sortToggleThreeStates = true;
        [JsonIgnore]
        public bool SortToggleThreeStates { get => _sortToggleThreeStates; set => Set(ref _sortToggleThreeStates, value); }
    }

    /// <summary>A column of the grid, held in Grid.Columns.</summary>
    public class GridColumn : SettingsObject, IGridColumn
    {
        /// <summary>
        /// GridColumn's properties satisfy IGridColumn only through Properties, which the interface
        /// requires and which this class does not declare itself.
        /// </summary>
        private HorizontalAlignment _align = HorizontalAlignment.Left;
        [JsonIgnore]
        public HorizontalAlignment Align { get => _align; set => Set(ref _align, value); }

        /// <summary>
        /// Every Allow flag of a column defaults to true, so a column permits each of these actions
        /// until one is turned off.
        /// </summary>
        private bool _allowExport = true;
        [JsonIgnore]
        public bool AllowExport { get => _allowExport; set => Set(ref _allowExport, value); }

        private bool _allowGroup = true;
        [JsonIgnore]
        public bool AllowGroup { get => _allowGroup; set => Set(ref _allowGroup, value); }

        private bool _allowHide = true;
        [JsonIgnore]
        public bool AllowHide { get => _allowHide; set => Set(ref _allowHide, value); }

        private bool _allowSelect = true;
        [JsonIgnore]
        public bool AllowSelect { get => _allowSelect; set => Set(ref _allowSelect, value); }

        private bool _allowEdit = true;
        [JsonIgnore]
        public bool AllowEdit { get => _allowEdit; set => Set(ref _allowEdit, value); }

        private bool _allowSort = true;
        [JsonIgnore]
        public bool AllowSort { get => _allowSort; set => Set(ref _allowSort, value); }

        private bool _allowHeaderEdit = true;
        [JsonIgnore]
        public bool AllowHeaderEdit { get => _allowHeaderEdit; set => Set(ref _allowHeaderEdit, value); }

        private bool _allowFilter = true;
        [JsonIgnore]
        public bool AllowFilter { get => _allowFilter; set => Set(ref _allowFilter, value); }

        private bool _allowReorder = true;
        [JsonIgnore]
        public bool AllowReorder { get => _allowReorder; set => Set(ref _allowReorder, value); }

        private bool _allowResize = true;
        [JsonIgnore]
        public bool AllowResize { get => _allowResize; set => Set(ref _allowResize, value); }

        /// <summary>
        /// An empty format string is the default; no format text is parsed or checked here.
        /// </summary>
        private string _cellsFormat = "";
        [JsonIgnore]
        public string CellsFormat { get => _cellsFormat; set => Set(ref _cellsFormat, value); }

        private HorizontalAlignment _cellsAlign = HorizontalAlignment.Left;
        [JsonIgnore]
        public HorizontalAlignment CellsAlign { get => _cellsAlign; set => Set(ref _cellsAlign, value); }

        private bool _cellsWrap = false;
        [JsonIgnore]
        public bool CellsWrap { get => _cellsWrap; set => Set(ref _cellsWrap, value); }

        private VerticalAlignment _cellsVerticalAlign = VerticalAlignment.Center;
        [JsonIgnore]
        public VerticalAlignment CellsVerticalAlign { get => _cellsVerticalAlign; set => Set(ref _cellsVerticalAlign, value); }

        private string _columnGroup = "";
        [JsonIgnore]
        public string ColumnGroup { get => _columnGroup; set => Set(ref _columnGroup, value); }

        private string _dataField = "";
        [JsonIgnore]
        public string DataField { get => _dataField; set => Set(ref _dataField, value); }

        /// <summary>
        /// The data type is free text defaulting to "string", not a
        /// GridDataSourceSettingsDataFieldDataType value, so any text is accepted.
        /// </summary>
        private string _dataType = "string";
        [JsonIgnore]
        public string DataType { get => _dataType; set => Set(ref _dataType, value); }

        private string _displayField = "";
        [JsonIgnore]
        public string DisplayField { get => _displayField; set => Set(ref _displayField, value); }

        /// <summary>
        /// Element and Editor both start as null, while FormatSettings starts as an object.
        /// </summary>
        private object _element = null;
        [JsonIgnore]
        public object Element { get => _element; set => Set(ref _element, value); }

        private object _editor = null;
        [JsonIgnore]
        public object Editor { get => _editor; set => Set(ref _editor, value); }

        /// <summary>
        /// Freeze is a string whose default is the text "false", not a bool, so it can hold text
        /// other than true and false.
        /// </summary>
        private string _freeze = "false";
        [JsonIgnore]
        public string Freeze { get => _freeze; set => Set(ref _freeze, value); }

        private string _filter = "";
        [JsonIgnore]
        public string Filter { get => _filter; set => Set(ref _filter, value); }

        /// <summary>
        /// Each GridColumn gets its own new object here, so FormatSettings is never null until null
        /// is assigned.
        /// </summary>
        private object _formatSettings = new object();
        [JsonIgnore]
        public object FormatSettings { get => _formatSettings; set => Set(ref _formatSettings, value); }

        private string _group = "";
        [JsonIgnore]
        public string Group { get => _group; set => Set(ref _group, value); }

        private string _icon = "";
        [JsonIgnore]
        public string Icon { get => _icon; set => Set(ref _icon, value); }

        private string _label = "";
        [JsonIgnore]
        public string Label { get => _label; set => Set(ref _label, value); }

        /// <summary>
        /// A minimum of 30 is stored apart from Width, which is an object and is not compared with
        /// it here.
        /// </summary>
        private int _minWidth = 30;
        [JsonIgnore]
        public int MinWidth { get => _minWidth; set => Set(ref _minWidth, value); }

        /// <summary>
        /// Null is a named member of GridColumnSortOrder, not a C# null;
        /// default(GridColumnSortOrder) would be Asc, the first member, so this initializer is what
        /// makes Null the starting value.
        /// </summary>
        private GridColumnSortOrder _sortOrder = GridColumnSortOrder.Null;
        [JsonIgnore]
        public GridColumnSortOrder SortOrder { get => _sortOrder; set => Set(ref _sortOrder, value); }

        private bool _showActionButton = false;
        [JsonIgnore]
        public bool ShowActionButton { get => _showActionButton; set => Set(ref _showActionButton, value); }

        private bool _showIcon = false;
        [JsonIgnore]
        public bool ShowIcon { get => _showIcon; set => Set(ref _showIcon, value); }

        private bool _showDescriptionButton = false;
        [JsonIgnore]
        public bool ShowDescriptionButton { get => _showDescriptionButton; set => Set(ref _showDescriptionButton, value); }

        /// <summary>
        /// Width is typed as object with an empty-string default, unlike the int? width of
        /// GridEditingCommandColumn.
        /// </summary>
        private object _width = "";
        [JsonIgnore]
        public object Width { get => _width; set => Set(ref _width, value); }

        private object _template = "";
        [JsonIgnore]
        public object Template { get => _template; set => Set(ref _template, value); }

        private VerticalAlignment _verticalAlign = VerticalAlignment.Center;
        [JsonIgnore]
        public VerticalAlignment VerticalAlign { get => _verticalAlign; set => Set(ref _verticalAlign, value); }

        /// <summary>
        /// Sum is the first GridColumnSummary member and the default even for a column whose
        /// DataType is "string".
        /// </summary>
        private GridColumnSummary _summary = GridColumnSummary.Sum;
        [JsonIgnore]
        public GridColumnSummary Summary { get => _summary; set => Set(ref _summary, value); }

        private bool _visible = true;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    /// <summary>A row of the grid, held in Grid.Rows; the grid forwards a change inside it as "rows.<index>.<name>".</summary>
    public class GridRow : SettingsObject, IGridRow
    {
        /// <summary>
        /// GridRow: its defaults are fixed values, none computed from another property.
        /// </summary>
        private bool _allowToggle = true;
        [JsonIgnore]
        public bool AllowToggle { get => _allowToggle; set => Set(ref _allowToggle, value); }

        private bool _allowResize = true;
        [JsonIgnore]
        public bool AllowResize { get => _allowResize; set => Set(ref _allowResize, value); }

        private bool _allowSelect = true;
        [JsonIgnore]
        public bool AllowSelect { get => _allowSelect; set => Set(ref _allowSelect, value); }

        private bool _allowCheck = true;
        [JsonIgnore]
        public bool AllowCheck { get => _allowCheck; set => Set(ref _allowCheck, value); }

        /// <summary>
        /// A row starts checked, while Selected starts false.
        /// </summary>
        private bool _checked = true;
        [JsonIgnore]
        public bool Checked { get => _checked; set => Set(ref _checked, value); }

        /// <summary>
        /// Data starts as null and holds any object.
        /// </summary>
        private object _data = null;
        [JsonIgnore]
        public object Data { get => _data; set => Set(ref _data, value); }

        /// <summary>
        /// Matches the GridRowDetail.Height default of 200 but is stored separately.
        /// </summary>
        private int _detailHeight = 200;
        [JsonIgnore]
        public int DetailHeight { get => _detailHeight; set => Set(ref _detailHeight, value); }

        private object _detailTemplate = null;
        [JsonIgnore]
        public object DetailTemplate { get => _detailTemplate; set => Set(ref _detailTemplate, value); }

        private object _element = null;
        [JsonIgnore]
        public object Element { get => _element; set => Set(ref _element, value); }

        private bool _isExpanded = false;
        [JsonIgnore]
        public bool IsExpanded { get => _isExpanded; set => Set(ref _isExpanded, value); }

        private object _header = null;
        [JsonIgnore]
        public object Header { get => _header; set => Set(ref _header, value); }

        /// <summary>
        /// The defaults keep MinHeight ≤ Height ≤ MaxHeight (30 ≤ 30 ≤ 100), but nothing in this
        /// class enforces that order when any of the three is set.
        /// </summary>
        private int _height = 30;
        [JsonIgnore]
        public int Height { get => _height; set => Set(ref _height, value); }

        /// <summary>
        /// Index and VisibleIndex default to -1, a value that no list position takes.
        /// </summary>
        private int _index = -1;
        [JsonIgnore]
        public int Index { get => _index; set => Set(ref _index, value); }

        /// <summary>
        /// Id is an object with an empty-string default, so it can hold a number or a string.
        /// </summary>
        private object _id = "";
        [JsonIgnore]
        public object Id { get => _id; set => Set(ref _id, value); }

        private bool _leaf = false;
        [JsonIgnore]
        public bool Leaf { get => _leaf; set => Set(ref _leaf, value); }

        private int _maxHeight = 100;
        [JsonIgnore]
        public int MaxHeight { get => _maxHeight; set => Set(ref _maxHeight, value); }

        private int _minHeight = 30;
        [JsonIgnore]
        public int MinHeight { get => _minHeight; set => Set(ref _minHeight, value); }

        /// <summary>
        /// Like GridColumn.Freeze, a string whose default is the text "false".
        /// </summary>
        private string _freeze = "false";
        [JsonIgnore]
        public string Freeze { get => _freeze; set => Set(ref _freeze, value); }

        private bool _selected = false;
        [JsonIgnore]
        public bool Selected { get => _selected; set => Set(ref _selected, value); }

        private bool _showDetail = false;
        [JsonIgnore]
        public bool ShowDetail { get => _showDetail; set => Set(ref _showDetail, value); }

        private bool _visible = true;
        [JsonIgnore]
        public bool Visible { get => _visible; set => Set(ref _visible, value); }

        private int _visibleIndex = -1;
        [JsonIgnore]
        public int VisibleIndex { get => _visibleIndex; set => Set(ref _visibleIndex, value); }
    }

    /// <summary>An editor of a declared Column; the grid registers it for its callbacks.</summary>
    public class GridEditor : SettingsObject
    {
    }
}
