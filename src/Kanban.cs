/*
 * Wraps a browser-side kanban custom element as a Blazor component. Most parameters live in a
 * name-keyed property store through GetPropertyValue and SetPropertyValue. Enum parameters are
 * stored as the element's strings through the two-way EnumMapping table. The column, swimlane and
 * user collections attach handlers that push item edits to the element by dotted path, such as
 * "columns.2.<member>". On the first render the store is serialized and handed to
 * JSRunner.Initialize together with an enum table, and event listeners are registered. Script then
 * calls back through the JSInvokable handlers, which raise C# events and EventCallback parameters,
 * while the public methods forward calls by name to the element.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;


namespace Smart.Blazor
{
    /// <summary>
    /// Parameters have no backing fields. Each one reads and writes the inherited property store
    /// under its camelCase JSON name. OnAfterRender serializes that store to start the element, so
    /// values assigned before the first render reach it in that single payload.
    /// </summary>
    public class Kanban  : BaseComponent, IKanbanProperties
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public Kanban()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Plain parameters all follow one pattern: the getter reads the store entry under the JSON
        /// name and the setter writes it. What a getter returns for a key that was never set
        /// depends on GetPropertyValue.
        /// </summary>
        [Parameter]
        [JsonPropertyName("addNewButton")]
        public bool AddNewButton { get => GetPropertyValue<bool>("addNewButton"); set => SetPropertyValue("addNewButton", value); }
        [Parameter]
        [JsonPropertyName("addNewColumn")]
        public bool AddNewColumn { get => GetPropertyValue<bool>("addNewColumn"); set => SetPropertyValue("addNewColumn", value); }
        [Parameter]
        [JsonPropertyName("allowDrag")]
        public bool AllowDrag { get => GetPropertyValue<bool>("allowDrag"); set => SetPropertyValue("allowDrag", value); }
        [Parameter]
        [JsonPropertyName("allowDrop")]
        public bool AllowDrop { get => GetPropertyValue<bool>("allowDrop"); set => SetPropertyValue("allowDrop", value); }
        [Parameter]
        [JsonPropertyName("autoLoadState")]
        public bool AutoLoadState { get => GetPropertyValue<bool>("autoLoadState"); set => SetPropertyValue("autoLoadState", value); }
        [Parameter]
        [JsonPropertyName("autoSaveState")]
        public bool AutoSaveState { get => GetPropertyValue<bool>("autoSaveState"); set => SetPropertyValue("autoSaveState", value); }
        [Parameter]
        [JsonPropertyName("collapsible")]
        public bool Collapsible { get => GetPropertyValue<bool>("collapsible"); set => SetPropertyValue("collapsible", value); }
        [Parameter]
        [JsonPropertyName("columns")]
        public IEnumerable<IKanbanColumn> Columns
        {
            // A read never returns null. When nothing is stored, an empty Collection is created
            // and stored, so later reads return that same instance.
            get
            {
                IEnumerable<IKanbanColumn> value = HasPropertyValue("columns") ? GetPropertyValue<IEnumerable<IKanbanColumn>>("columns") : null;
                if (value == null)
                {
                    value = new Collection<Smart.Blazor.KanbanColumn>();
                    // CanSetProperty is switched off only while this lazy default is stored, then
                    // restored to whatever state the caller left it in. The default is therefore
                    // stored with the flag off rather than the way an ordinary assignment stores a
                    // value.
                    bool oldState = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<IEnumerable<IKanbanColumn>>("columns", value);
                    CanSetProperty = oldState;
                }
                return value;
            }
            set
            {
                // The old value is read before the new one is stored. This lets a reassignment of
                // the same instance be recognised so it attaches no second set of handlers.
                var previousValue = HasPropertyValue("columns") ? GetPropertyValue<IEnumerable<IKanbanColumn>>("columns") : null;
                SetPropertyValue<IEnumerable<IKanbanColumn>>("columns", value);
                // A null assignment is stored but attaches nothing.
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    // Only a List<KanbanColumn> or an ObservableCollection<KanbanColumn> gets
                    // handlers. An array, a plain Collection (including the one the getter
                    // creates) or any other sequence is stored without any.
                    List<Smart.Blazor.KanbanColumn> list = value as List<Smart.Blazor.KanbanColumn>;
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Handlers are attached only to items present at the moment of
                            // assignment. Assigning the same list again attaches none.
                            list[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                // The index is looked up when the event fires, in whatever Columns
                                // holds at that moment, not taken from the loop. A column that has
                                // since moved to position 3 therefore reports under "columns.3".
                                int i = ((List<Smart.Blazor.KanbanColumn>)Columns).IndexOf(sender as Smart.Blazor.KanbanColumn);
                                if (isEnum)
                                {
                                    // Enum-valued changes are translated to the element's string
                                    // before sending. For example,
                                    // KanbanColumnOrientation.Horizontal becomes "horizontal"
                                    // through the entry added in AddEnumMapping.
                                    newValue = EnumMapping[newValue];
                                }
                                // Only the changed member is sent, by dotted path, rather than the
                                // whole list. A member named label on the second column would go
                                // as "columns.1.label".
                                JSRunner.SetPropertyValue<object>(ElementId, "columns." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                    // An ObservableCollection is not a List, so it is handled in this separate
                    // branch. It gets per-item handlers plus a handler for structural changes.
                    if (value is ObservableCollection<Smart.Blazor.KanbanColumn>)
                    {
                        ObservableCollection<Smart.Blazor.KanbanColumn> collection = value as ObservableCollection<Smart.Blazor.KanbanColumn>;
                        // Any add, remove, replace or move resends the whole Columns sequence
                        // under "columns", not a path for the affected item.
                        collection.CollectionChanged += (sender, args) =>
                        {
                            JSRunner.SetPropertyValue<IEnumerable<IKanbanColumn>>(ElementId, "columns", Columns);
                        };

                        // As in the list branch, only items present at assignment get a
                        // PropertyChanged handler. Items added later reach the element only
                        // through the whole-collection resend above.
                        for (int i = 0; i < collection.Count; i++)
                        {
                            collection[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                // Same lookup as in the list branch, made against the collection
                                // Columns holds when the event fires.
                                int i = ((ObservableCollection<Smart.Blazor.KanbanColumn>)Columns).IndexOf(sender as Smart.Blazor.KanbanColumn);
                                if (isEnum)
                                {
                                    newValue = EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue<object>(ElementId, "columns." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }
        [Parameter]
        [JsonPropertyName("currentUser")]
        public object CurrentUser { get => GetPropertyValue<object>("currentUser"); set => SetPropertyValue("currentUser", value); }
        [Parameter]
        [JsonPropertyName("dataSource")]
        public object DataSource
        {
            get => GetPropertyValue<object>("dataSource");
            // Only an ObservableCollection of object is watched. Each collection change resends
            // the whole data source, and any other collection type is sent once when assigned.
            // Only the collection assigned last keeps a subscription.
            set { SetPropertyValue("dataSource", value); WatchDataSource(value as ObservableCollection<object>); }
        }
        [Parameter]
        [JsonPropertyName("dataSourceMap")]
        public object DataSourceMap { get => GetPropertyValue<object>("dataSourceMap"); set => SetPropertyValue("dataSourceMap", value); }
        [Parameter]
        [JsonPropertyName("dragOffset")]
        public bool DragOffset { get => GetPropertyValue<bool>("dragOffset"); set => SetPropertyValue("dragOffset", value); }
        [Parameter]
        [JsonPropertyName("editable")]
        public bool Editable { get => GetPropertyValue<bool>("editable"); set => SetPropertyValue("editable", value); }
        [Parameter]
        [JsonPropertyName("formatStringDate")]
        public string FormatStringDate { get => GetPropertyValue<string>("formatStringDate"); set => SetPropertyValue("formatStringDate", value); }
        [Parameter]
        [JsonPropertyName("formatStringTime")]
        public string FormatStringTime { get => GetPropertyValue<string>("formatStringTime"); set => SetPropertyValue("formatStringTime", value); }
        [Parameter]
        [JsonPropertyName("headerPosition")]
        public KanbanHeaderPosition HeaderPosition
        {

            get
            {
                // Before the first render, with no value stored, the default, None, is
                // returned. After it, the stored widget string is mapped back. For example, "top"
                // becomes the key "KanbanHeaderPosition.top", which gives Top.
                if (Rendered || HasPropertyValue("headerPosition"))
                {
                    string value = GetPropertyValue<string>("headerPosition");
                        return (KanbanHeaderPosition)EnumMapping["KanbanHeaderPosition." + value];
                }
                return (KanbanHeaderPosition)EnumMapping["KanbanHeaderPosition.none"];
            }
            // An enum value that has a mapping entry is stored as its string, for example Bottom
            // as "bottom", which is the form the getter reads back. A value without an entry falls
            // to the else branch and is stored as the enum itself.
            set   { if (EnumMapping.ContainsKey(value)) { string val = (string)EnumMapping[value]; 
                    SetPropertyValue("headerPosition", val); } else { SetPropertyValue<KanbanHeaderPosition>("headerPosition", value); } }
        }
        [Parameter]
        [JsonPropertyName("hierarchy")]
        public KanbanHierarchy Hierarchy
        {

            get
            {
                // Before the first render, with no value assigned, this reports Columns.
                if (Rendered || HasPropertyValue("hierarchy"))
                {
                    string value = GetPropertyValue<string>("hierarchy");
                        // The stored string is either "columns" or "tabs"; prefixing
                        // "KanbanHierarchy." turns it back into the enum through EnumMapping.
                        return (KanbanHierarchy)EnumMapping["KanbanHierarchy." + value];
                }
                return (KanbanHierarchy)EnumMapping["KanbanHierarchy.columns"];
            }
            // Columns is stored as "columns" and Tabs as "tabs", the strings the getter expects.
            set   { if (EnumMapping.ContainsKey(value)) { string val = (string)EnumMapping[value]; 
                    SetPropertyValue("hierarchy", val); } else { SetPropertyValue<KanbanHierarchy>("hierarchy", value); } }
        }
        [Parameter]
        [JsonPropertyName("selectionMode")]
        public KanbanSelectionMode SelectionMode
        {

            get
            {
                // Before the first render, with no value assigned, this reports ZeroOrOne.
                if (Rendered || HasPropertyValue("selectionMode"))
                {
                    string value = GetPropertyValue<string>("selectionMode");
                        // The key is built by plain concatenation, so the stored string must match
                        // the registered suffix exactly, including case. For example,
                        // "zeroOrManyExtended" gives "KanbanSelectionMode.zeroOrManyExtended".
                        return (KanbanSelectionMode)EnumMapping["KanbanSelectionMode." + value];
                }
                return (KanbanSelectionMode)EnumMapping["KanbanSelectionMode.zeroOrOne"];
            }
            // ZeroOrOne and ZeroOrManyExtended have entries and are stored as "zeroOrOne" and
            // "zeroOrManyExtended".
            set   { if (EnumMapping.ContainsKey(value)) { string val = (string)EnumMapping[value]; 
                    SetPropertyValue("selectionMode", val); } else { SetPropertyValue<KanbanSelectionMode>("selectionMode", value); } }
        }
        [Parameter]
        [JsonPropertyName("swimlanes")]
        public IEnumerable<IKanbanSwimlane> Swimlanes
        {
            get
            {
                // Same lazy default as Columns. A read with nothing stored creates, stores and
                // returns an empty Collection of swimlanes.
                IEnumerable<IKanbanSwimlane> value = HasPropertyValue("swimlanes") ? GetPropertyValue<IEnumerable<IKanbanSwimlane>>("swimlanes") : null;
                if (value == null)
                {
                    value = new Collection<Smart.Blazor.KanbanSwimlane>();
                    bool oldState = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<IEnumerable<IKanbanSwimlane>>("swimlanes", value);
                    CanSetProperty = oldState;
                }
                return value;
            }
            set
            {
                // Same assignment scheme as Columns, under the key "swimlanes". Handlers are
                // attached only when a different, non-null List or ObservableCollection of
                // KanbanSwimlane is assigned.
                var previousValue = HasPropertyValue("swimlanes") ? GetPropertyValue<IEnumerable<IKanbanSwimlane>>("swimlanes") : null;
                SetPropertyValue<IEnumerable<IKanbanSwimlane>>("swimlanes", value);
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    List<Smart.Blazor.KanbanSwimlane> list = value as List<Smart.Blazor.KanbanSwimlane>;
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            list[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                // The position is found at event time. A change to the first
                                // swimlane goes to the element as "swimlanes.0.<member>".
                                int i = ((List<Smart.Blazor.KanbanSwimlane>)Swimlanes).IndexOf(sender as Smart.Blazor.KanbanSwimlane);
                                if (isEnum)
                                {
                                    newValue = EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue<object>(ElementId, "swimlanes." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                    if (value is ObservableCollection<Smart.Blazor.KanbanSwimlane>)
                    {
                        ObservableCollection<Smart.Blazor.KanbanSwimlane> collection = value as ObservableCollection<Smart.Blazor.KanbanSwimlane>;
                        // Structural changes resend the whole Swimlanes sequence rather than a
                        // single path.
                        collection.CollectionChanged += (sender, args) =>
                        {
                            JSRunner.SetPropertyValue<IEnumerable<IKanbanSwimlane>>(ElementId, "swimlanes", Swimlanes);
                        };

                        for (int i = 0; i < collection.Count; i++)
                        {
                            collection[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                int i = ((ObservableCollection<Smart.Blazor.KanbanSwimlane>)Swimlanes).IndexOf(sender as Smart.Blazor.KanbanSwimlane);
                                if (isEnum)
                                {
                                    newValue = EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue<object>(ElementId, "swimlanes." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }
        [Parameter]
        [JsonPropertyName("swimlanesFrom")]
        public int SwimlanesFrom { get => GetPropertyValue<int>("swimlanesFrom"); set => SetPropertyValue("swimlanesFrom", value); }
        [Parameter]
        [JsonPropertyName("swimlanesTo")]
        public int SwimlanesTo { get => GetPropertyValue<int>("swimlanesTo"); set => SetPropertyValue("swimlanesTo", value); }
        [Parameter]
        [JsonPropertyName("tags")]
        public IEnumerable<object> Tags { get => GetPropertyValue<IEnumerable<object>>("tags"); set => SetPropertyValue("tags", value); }
        [Parameter]
        [JsonPropertyName("taskActions")]
        public bool TaskActions { get => GetPropertyValue<bool>("taskActions"); set => SetPropertyValue("taskActions", value); }
        [Parameter]
        [JsonPropertyName("taskComments")]
        public bool TaskComments { get => GetPropertyValue<bool>("taskComments"); set => SetPropertyValue("taskComments", value); }
        [Parameter]
        [JsonPropertyName("taskDue")]
        public bool TaskDue { get => GetPropertyValue<bool>("taskDue"); set => SetPropertyValue("taskDue", value); }
        [Parameter]
        [JsonPropertyName("taskPosition")]
        public KanbanTaskPosition TaskPosition
        {

            get
            {
                // Before the first render, with no value assigned, this reports the value mapped
                // from "KanbanTaskPosition.false". No entry under that key is added in
                // AddEnumMapping.
                if (Rendered || HasPropertyValue("taskPosition"))
                {
                    string value = GetPropertyValue<string>("taskPosition");
                        return (KanbanTaskPosition)EnumMapping["KanbanTaskPosition." + value];
                }
                return (KanbanTaskPosition)EnumMapping["KanbanTaskPosition.false"];
            }
            // All and Leaf have entries and are stored as "all" and "leaf". Any other value is
            // stored as the enum itself.
            set   { if (EnumMapping.ContainsKey(value)) { string val = (string)EnumMapping[value]; 
                    SetPropertyValue("taskPosition", val); } else { SetPropertyValue<KanbanTaskPosition>("taskPosition", value); } }
        }
        [Parameter]
        [JsonPropertyName("taskPriority")]
        public bool TaskPriority { get => GetPropertyValue<bool>("taskPriority"); set => SetPropertyValue("taskPriority", value); }
        [Parameter]
        [JsonPropertyName("taskProgress")]
        public bool TaskProgress { get => GetPropertyValue<bool>("taskProgress"); set => SetPropertyValue("taskProgress", value); }
        [Parameter]
        [JsonPropertyName("taskTags")]
        public bool TaskTags { get => GetPropertyValue<bool>("taskTags"); set => SetPropertyValue("taskTags", value); }
        [Parameter]
        [JsonPropertyName("taskUserIcon")]
        public bool TaskUserIcon { get => GetPropertyValue<bool>("taskUserIcon"); set => SetPropertyValue("taskUserIcon", value); }
        [Parameter]
        [JsonPropertyName("textTemplate")]
        public object TextTemplate { get => GetPropertyValue<object>("textTemplate"); set => SetPropertyValue("textTemplate", value); }
        [Parameter]
        [JsonPropertyName("userList")]
        public bool UserList { get => GetPropertyValue<bool>("userList"); set => SetPropertyValue("userList", value); }
        [Parameter]
        [JsonPropertyName("users")]
        public IEnumerable<IKanbanUser> Users
        {
            get
            {
                // Same lazy default as Columns and Swimlanes, here an empty Collection of users.
                IEnumerable<IKanbanUser> value = HasPropertyValue("users") ? GetPropertyValue<IEnumerable<IKanbanUser>>("users") : null;
                if (value == null)
                {
                    value = new Collection<Smart.Blazor.KanbanUser>();
                    bool oldState = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue<IEnumerable<IKanbanUser>>("users", value);
                    CanSetProperty = oldState;
                }
                return value;
            }
            set
            {
                // Same assignment scheme, under "users". Reassigning the same instance attaches
                // nothing new.
                var previousValue = HasPropertyValue("users") ? GetPropertyValue<IEnumerable<IKanbanUser>>("users") : null;
                SetPropertyValue<IEnumerable<IKanbanUser>>("users", value);
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    List<Smart.Blazor.KanbanUser> list = value as List<Smart.Blazor.KanbanUser>;
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            list[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                // A user at index 4 whose member changes is sent as
                                // "users.4.<member>", with enum values translated through
                                // EnumMapping first.
                                int i = ((List<Smart.Blazor.KanbanUser>)Users).IndexOf(sender as Smart.Blazor.KanbanUser);
                                if (isEnum)
                                {
                                    newValue = EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue<object>(ElementId, "users." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                    if (value is ObservableCollection<Smart.Blazor.KanbanUser>)
                    {
                        ObservableCollection<Smart.Blazor.KanbanUser> collection = value as ObservableCollection<Smart.Blazor.KanbanUser>;
                        // Structural changes resend the whole Users sequence under "users".
                        collection.CollectionChanged += (sender, args) =>
                        {
                            JSRunner.SetPropertyValue<IEnumerable<IKanbanUser>>(ElementId, "users", Users);
                        };

                        for (int i = 0; i < collection.Count; i++)
                        {
                            collection[i].PropertyChanged += (sender, propertyName, instancePropertyName, oldValue, newValue, isEnum) =>
                            {
                                int i = ((ObservableCollection<Smart.Blazor.KanbanUser>)Users).IndexOf(sender as Smart.Blazor.KanbanUser);
                                if (isEnum)
                                {
                                    newValue = EnumMapping[newValue];
                                }
                                JSRunner.SetPropertyValue<object>(ElementId, "users." + i + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills EnumMapping in both directions for each enum member the element uses. The enum
        /// value maps to the element's string, which setters and change handlers use. A
        /// "TypeName.string" key maps back to the enum, which getters use. For example, Top maps to
        /// "top", and "KanbanHeaderPosition.top" maps back to Top. Each Add is guarded by
        /// ContainsKey, so the second call from OnAfterRender, after the constructor's, adds
        /// nothing twice.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(KanbanColumnOrientation.Vertical))
            {
                EnumMapping.Add(KanbanColumnOrientation.Vertical, "vertical");
            }
            if (!EnumMapping.ContainsKey("KanbanColumnOrientation.vertical"))
            {
                EnumMapping.Add("KanbanColumnOrientation.vertical", KanbanColumnOrientation.Vertical);
            }
            if (!EnumMapping.ContainsKey(KanbanColumnOrientation.Horizontal))
            {
                EnumMapping.Add(KanbanColumnOrientation.Horizontal, "horizontal");
            }
            if (!EnumMapping.ContainsKey("KanbanColumnOrientation.horizontal"))
            {
                EnumMapping.Add("KanbanColumnOrientation.horizontal", KanbanColumnOrientation.Horizontal);
            }
            if (!EnumMapping.ContainsKey(KanbanHeaderPosition.None))
            {
                EnumMapping.Add(KanbanHeaderPosition.None, "none");
            }
            if (!EnumMapping.ContainsKey("KanbanHeaderPosition.none"))
            {
                EnumMapping.Add("KanbanHeaderPosition.none", KanbanHeaderPosition.None);
            }
            if (!EnumMapping.ContainsKey(KanbanHeaderPosition.Top))
            {
                EnumMapping.Add(KanbanHeaderPosition.Top, "top");
            }
            if (!EnumMapping.ContainsKey("KanbanHeaderPosition.top"))
            {
                EnumMapping.Add("KanbanHeaderPosition.top", KanbanHeaderPosition.Top);
            }
            if (!EnumMapping.ContainsKey(KanbanHeaderPosition.Bottom))
            {
                EnumMapping.Add(KanbanHeaderPosition.Bottom, "bottom");
            }
            if (!EnumMapping.ContainsKey("KanbanHeaderPosition.bottom"))
            {
                EnumMapping.Add("KanbanHeaderPosition.bottom", KanbanHeaderPosition.Bottom);
            }
            if (!EnumMapping.ContainsKey(KanbanHierarchy.Columns))
            {
                EnumMapping.Add(KanbanHierarchy.Columns, "columns");
            }
            if (!EnumMapping.ContainsKey("KanbanHierarchy.columns"))
            {
                EnumMapping.Add("KanbanHierarchy.columns", KanbanHierarchy.Columns);
            }
            if (!EnumMapping.ContainsKey(KanbanHierarchy.Tabs))
            {
                EnumMapping.Add(KanbanHierarchy.Tabs, "tabs");
            }
            if (!EnumMapping.ContainsKey("KanbanHierarchy.tabs"))
            {
                EnumMapping.Add("KanbanHierarchy.tabs", KanbanHierarchy.Tabs);
            }
            if (!EnumMapping.ContainsKey(KanbanSelectionMode.ZeroOrOne))
            {
                EnumMapping.Add(KanbanSelectionMode.ZeroOrOne, "zeroOrOne");
            }
            if (!EnumMapping.ContainsKey("KanbanSelectionMode.zeroOrOne"))
            {
                EnumMapping.Add("KanbanSelectionMode.zeroOrOne", KanbanSelectionMode.ZeroOrOne);
            }
            if (!EnumMapping.ContainsKey(KanbanSelectionMode.ZeroOrManyExtended))
            {
                EnumMapping.Add(KanbanSelectionMode.ZeroOrManyExtended, "zeroOrManyExtended");
            }
            if (!EnumMapping.ContainsKey("KanbanSelectionMode.zeroOrManyExtended"))
            {
                EnumMapping.Add("KanbanSelectionMode.zeroOrManyExtended", KanbanSelectionMode.ZeroOrManyExtended);
            }
            if (!EnumMapping.ContainsKey(KanbanTaskPosition.All))
            {
                EnumMapping.Add(KanbanTaskPosition.All, "all");
            }
            if (!EnumMapping.ContainsKey("KanbanTaskPosition.all"))
            {
                EnumMapping.Add("KanbanTaskPosition.all", KanbanTaskPosition.All);
            }
            if (!EnumMapping.ContainsKey(KanbanTaskPosition.Leaf))
            {
                EnumMapping.Add(KanbanTaskPosition.Leaf, "leaf");
            }
            if (!EnumMapping.ContainsKey("KanbanTaskPosition.leaf"))
            {
                EnumMapping.Add("KanbanTaskPosition.leaf", KanbanTaskPosition.Leaf);
            }
        }
        /// <summary>
        /// Walks the property store depth first. It calls Initialize(this) on each IUtility found,
        /// whether held directly as a value or as an item of a sequence, and then repeats on that
        /// object's own Properties. This ties nested option objects to this component. Sequences
        /// inside sequences, and items that are not IUtility, are not searched.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (string key in properties.Keys)
            {
                IUtility utility = properties[key] as IUtility;
                if (utility != null)
                {
                    // Initialize runs before the recursion, so a parent object is bound to the
                    // component before its children are.
                    utility.Initialize(this);
                    InitializeStorages(utility.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    foreach(object arrayItem in properties[key] as IEnumerable<object>)
                    {
                        IUtility item = arrayItem as IUtility;
                        if (item != null)
                        {
                            item.Initialize(this);
                            InitializeStorages(item.Properties);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empty when License.Valid is true; otherwise it holds a notice string. BuildRenderTree
        /// writes it to the element's title attribute. It is computed once, when the instance is
        /// created.
        /// </summary>
        string title = !License.Valid ? "You are using a Trial version of https://www.ui-vendor.example/" : "";
        /// <summary>
        /// Setup runs on the first render only, because the element exists in the DOM only after
        /// Blazor has rendered it. Later renders do nothing here.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // One object reference is created and passed to Initialize and to every
                // AddEventHandler call, so the element's callbacks reach this instance.
                var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

                // Rendered is set before anything is sent. From here on, the enum getters read the
                // stored strings instead of returning their defaults, and Dispose knows the
                // element must be removed.
                Rendered = true;
                // The adds are guarded, so this changes nothing when the constructor's entries are
                // still present.
                AddEnumMapping();
                // Runs before the store is serialized on the next line, so every IUtility in it
                // has been given this component by then.
                InitializeStorages(properties);
                // The whole store is serialized at once, so every parameter assigned before the
                // first render goes in this one payload, including collections and enum strings.
                string serializedProperties = JsonSerializer.Serialize(this.properties);
                // The literal JSON pairs "Type.Member" names, with capitalised members, with the
                // element's strings: the same pairs AddEnumMapping registers. Its keys differ in
                // case from EnumMapping's reverse keys, such as "KanbanHeaderPosition.top".
                JSRunner.Initialize(ElementId, oldId, "{\"KanbanColumnOrientation.Vertical\":\"vertical\",\"KanbanColumnOrientation.Horizontal\":\"horizontal\",\"KanbanHeaderPosition.None\":\"none\",\"KanbanHeaderPosition.Top\":\"top\",\"KanbanHeaderPosition.Bottom\":\"bottom\",\"KanbanHierarchy.Columns\":\"columns\",\"KanbanHierarchy.Tabs\":\"tabs\",\"KanbanSelectionMode.ZeroOrOne\":\"zeroOrOne\",\"KanbanSelectionMode.ZeroOrManyExtended\":\"zeroOrManyExtended\",\"KanbanTaskPosition.All\":\"all\",\"KanbanTaskPosition.Leaf\":\"leaf\"}", serializedProperties, objRef);
                // The resize listener is always added. Every listener below is added only when its
                // EventCallback parameter has a delegate. Listeners for the C# events are added
                // later, in OnComponentReady.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", objRef);
                if (OnChange.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", objRef);
                }
                if (OnClose.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "close", "CloseHandler", objRef);
                }
                if (OnClosing.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "closing", "ClosingHandler", objRef);
                }
                if (OnDragEnd.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", objRef);
                }
                if (OnDragging.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", objRef);
                }
                if (OnDragStart.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", objRef);
                }
                if (OnFilter.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "filter", "FilterHandler", objRef);
                }
                if (OnOpen.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "open", "OpenHandler", objRef);
                }
                if (OnOpening.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "opening", "OpeningHandler", objRef);
                }
                if (OnSort.HasDelegate)
                {
                   JSRunner.AddEventHandler(ElementId, "sort", "SortHandler", objRef);
                }
            }
        }
        /// <summary>
        /// Invoked from script as "OnComponentReady". OnReady runs first, so C# event subscriptions
        /// it makes, such as to Changed, are seen by the checks below and get their listeners. Only
        /// events with at least one subscriber at this moment are listened for; subscribing later
        /// registers nothing from here.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public new void OnComponentReady()
        {
            OnReady?.Invoke(this);
            // A new object reference is created here rather than reusing the one made in
            // OnAfterRender.
            var objRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
            if (Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", objRef);
            }
            if (Closed != null)
            {
                JSRunner.AddEventHandler(ElementId, "close", "CloseHandler", objRef);
            }
            if (Closing != null)
            {
                JSRunner.AddEventHandler(ElementId, "closing", "ClosingHandler", objRef);
            }
            if (DragEnded != null)
            {
                JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", objRef);
            }
            if (Dragging != null)
            {
                JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", objRef);
            }
            if (DragStarted != null)
            {
                JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", objRef);
            }
            if (Filtered != null)
            {
                JSRunner.AddEventHandler(ElementId, "filter", "FilterHandler", objRef);
            }
            if (Opened != null)
            {
                JSRunner.AddEventHandler(ElementId, "open", "OpenHandler", objRef);
            }
            if (Opening != null)
            {
                JSRunner.AddEventHandler(ElementId, "opening", "OpeningHandler", objRef);
            }
            if (Sorted != null)
            {
                JSRunner.AddEventHandler(ElementId, "sort", "SortHandler", objRef);
            }
        }
        protected override void OnInitialized()
        {
            // BeforeRender is called ahead of the base initialization and so before the first
            // BuildRenderTree.
            JSRunner.BeforeRender();
            base.OnInitialized();
        }
        /// <summary>
        /// The element is removed from script only when disposing and only if OnAfterRender has
        /// run, because Initialize is called for this id only on the first render. base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (Rendered)
                {
                    JSRunner.Remove(ElementId);
                }
            }
            
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called from OnComponentReady with this instance, before the listeners for the C# events
        /// are registered.
        /// </summary>
        [Parameter]
        public Action<Kanban> OnReady { get; set; }
        /// <summary>
        /// Rendered inside a CascadingValue of this Kanban, so child components can receive the
        /// Kanban as a cascading parameter.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        public event KanbanChangedEventHandler Changed;
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
        /// <summary>
        /// Invoked by script with the event as JSON text. Changed runs before the OnChange
        /// callback. When the payload has no "detail", Changed is skipped and only OnChange
        /// receives the event.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                // The raw detail is not of the typed class, so it is written back to JSON text and
                // then parsed with Newtonsoft.Json into KanbanChangeEventDetail.
                string detailJson = System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]);
                Smart.Blazor.KanbanChangeEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Smart.Blazor.KanbanChangeEventDetail>(detailJson);
                // The typed detail is stored under "Detail" beside the raw "detail", so OnChange
                // handlers can read either.
                eventArgs["Detail"] = detail;
                if (Changed != null)
                {
                   // OldValue, Task and Value are copied from the typed detail into the C# event
                   // arguments.
                   var arg = new KanbanChangedEventArgs { OldValue = detail.OldValue, Task = detail.Task, Value = detail.Value};
                   Changed(this, arg);
                }
            }
            if (OnChange.HasDelegate)
            {
                await OnChange.InvokeAsync(eventArgs);
            }
        }
        public event KanbanClosedEventHandler Closed;
        [Parameter]
        public EventCallback<Event> OnClose { get; set; }
        /// <summary>
        /// Closed receives an empty KanbanClosedEventArgs. Whatever the payload holds reaches only
        /// OnClose, through the deserialized Event.
        /// </summary>
        [JSInvokable("CloseHandler")]
        public async void CloseHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (Closed != null)
            {
                Closed(this, new KanbanClosedEventArgs());
            }
            if (OnClose.HasDelegate)
            {
                await OnClose.InvokeAsync(eventArgs);
            }
        }
        public event KanbanClosingEventHandler Closing;
        [Parameter]
        public EventCallback<Event> OnClosing { get; set; }
        /// <summary>
        /// Like CloseHandler, Closing gets empty arguments and the payload goes only to OnClosing.
        /// </summary>
        [JSInvokable("ClosingHandler")]
        public async void ClosingHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (Closing != null)
            {
                Closing(this, new KanbanClosingEventArgs());
            }
            if (OnClosing.HasDelegate)
            {
                await OnClosing.InvokeAsync(eventArgs);
            }
        }
        public event KanbanDragEndedEventHandler DragEnded;
        [Parameter]
        public EventCallback<Event> OnDragEnd { get; set; }
        /// <summary>
        /// Same two-step detail parsing as ChangeHandler. DragEnded receives Container,
        /// PreviousContainer and Target along with Data, Item, Items and OriginalEvent.
        /// </summary>
        [JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                string detailJson = System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]);
                Smart.Blazor.KanbanDragEndEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Smart.Blazor.KanbanDragEndEventDetail>(detailJson);
                eventArgs["Detail"] = detail;
                if (DragEnded != null)
                {
                   var arg = new KanbanDragEndedEventArgs { Container = detail.Container, Data = detail.Data, Item = detail.Item, Items = detail.Items, OriginalEvent = detail.OriginalEvent, PreviousContainer = detail.PreviousContainer, Target = detail.Target};
                   DragEnded(this, arg);
                }
            }
            if (OnDragEnd.HasDelegate)
            {
                await OnDragEnd.InvokeAsync(eventArgs);
            }
        }
        public event KanbanDraggingEventHandler Dragging;
        [Parameter]
        public EventCallback<Event> OnDragging { get; set; }
        /// <summary>
        /// Same scheme as DragEndHandler, but with no container fields: only Data, Item, Items and
        /// OriginalEvent are copied.
        /// </summary>
        [JSInvokable("DraggingHandler")]
        public async void DraggingHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                string detailJson = System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]);
                Smart.Blazor.KanbanDraggingEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Smart.Blazor.KanbanDraggingEventDetail>(detailJson);
                eventArgs["Detail"] = detail;
                if (Dragging != null)
                {
                   var arg = new KanbanDraggingEventArgs { Data = detail.Data, Item = detail.Item, Items = detail.Items, OriginalEvent = detail.OriginalEvent};
                   Dragging(this, arg);
                }
            }
            if (OnDragging.HasDelegate)
            {
                await OnDragging.InvokeAsync(eventArgs);
            }
        }
        public event KanbanDragStartedEventHandler DragStarted;
        [Parameter]
        public EventCallback<Event> OnDragStart { get; set; }
        /// <summary>
        /// Copies the same fields as DragEndHandler except Target.
        /// </summary>
        [JSInvokable("DragStartHandler")]
        public async void DragStartHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                string detailJson = System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]);
                Smart.Blazor.KanbanDragStartEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Smart.Blazor.KanbanDragStartEventDetail>(detailJson);
                eventArgs["Detail"] = detail;
                if (DragStarted != null)
                {
                   var arg = new KanbanDragStartedEventArgs { Container = detail.Container, Data = detail.Data, Item = detail.Item, Items = detail.Items, OriginalEvent = detail.OriginalEvent, PreviousContainer = detail.PreviousContainer};
                   DragStarted(this, arg);
                }
            }
            if (OnDragStart.HasDelegate)
            {
                await OnDragStart.InvokeAsync(eventArgs);
            }
        }
        public event KanbanFilteredEventHandler Filtered;
        [Parameter]
        public EventCallback<Event> OnFilter { get; set; }
        /// <summary>
        /// Filtered gets empty arguments; any detail stays in the Event passed to OnFilter.
        /// </summary>
        [JSInvokable("FilterHandler")]
        public async void FilterHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (Filtered != null)
            {
                Filtered(this, new KanbanFilteredEventArgs());
            }
            if (OnFilter.HasDelegate)
            {
                await OnFilter.InvokeAsync(eventArgs);
            }
        }
        public event KanbanOpenedEventHandler Opened;
        [Parameter]
        public EventCallback<Event> OnOpen { get; set; }
        /// <summary>
        /// Opened gets empty arguments, and the payload reaches only OnOpen.
        /// </summary>
        [JSInvokable("OpenHandler")]
        public async void OpenHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (Opened != null)
            {
                Opened(this, new KanbanOpenedEventArgs());
            }
            if (OnOpen.HasDelegate)
            {
                await OnOpen.InvokeAsync(eventArgs);
            }
        }
        public event KanbanOpeningEventHandler Opening;
        [Parameter]
        public EventCallback<Event> OnOpening { get; set; }
        /// <summary>
        /// Parses the detail as ChangeHandler does, then copies Comment, Purpose and Task into
        /// KanbanOpeningEventArgs.
        /// </summary>
        [JSInvokable("OpeningHandler")]
        public async void OpeningHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (eventArgs.ContainsKey("detail"))
            {
                string detailJson = System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]);
                Smart.Blazor.KanbanOpeningEventDetail detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Smart.Blazor.KanbanOpeningEventDetail>(detailJson);
                eventArgs["Detail"] = detail;
                if (Opening != null)
                {
                   var arg = new KanbanOpeningEventArgs { Comment = detail.Comment, Purpose = detail.Purpose, Task = detail.Task};
                   Opening(this, arg);
                }
            }
            if (OnOpening.HasDelegate)
            {
                await OnOpening.InvokeAsync(eventArgs);
            }
        }
        public event KanbanSortedEventHandler Sorted;
        [Parameter]
        public EventCallback<Event> OnSort { get; set; }
        /// <summary>
        /// Sorted gets empty arguments; any detail stays in the Event passed to OnSort.
        /// </summary>
        [JSInvokable("SortHandler")]
        public async void SortHandler(string args)
        {
            Event eventArgs = JsonSerializer.Deserialize<Event>(args);
            if (Sorted != null)
            {
                Sorted(this, new KanbanSortedEventArgs());
            }
            if (OnSort.HasDelegate)
            {
                await OnSort.InvokeAsync(eventArgs);
            }
        }
        /// <summary>
        /// The array is wrapped in a one-element object[] so the filters travel as a single
        /// argument. A bare string[] would itself convert to object[], so { "a", "b" } could be
        /// spread into two separate arguments instead of one array.
        /// </summary>
        public void AddFilter(string[] filters)
        {
            InvokeMethod(ElementId, "addFilter", new object[] { filters });
        }
        /// <summary>
        /// With a second argument present, the array is passed as is, as the first of two
        /// arguments.
        /// </summary>
        public void AddFilter(string[] filters, string operatorArg)
        {
            InvokeMethod(ElementId, "addFilter", filters, operatorArg);
        }
        public void AddSort(IEnumerable<object> dataFields, IEnumerable<object> orderBy)
        {
            InvokeMethod(ElementId, "addSort", dataFields, orderBy);
        }
        /// <summary>
        /// This and the other void methods forward the call by name to the element's method with
        /// the given arguments and return nothing. Overloads differ only in how many arguments are
        /// sent.
        /// </summary>
        public void AddTask()
        {
            InvokeMethod(ElementId, "addTask");
        }
        public void AddTask(object data)
        {
            InvokeMethod(ElementId, "addTask", data);
        }
        public void BeginEdit(object task)
        {
            InvokeMethod(ElementId, "beginEdit", task);
        }
        public void CancelEdit()
        {
            InvokeMethod(ElementId, "cancelEdit");
        }
        public void ClosePanel()
        {
            InvokeMethod(ElementId, "closePanel");
        }
        public void Collapse(object column)
        {
            InvokeMethod(ElementId, "collapse", column);
        }
        public void CopyTask(object task)
        {
            InvokeMethod(ElementId, "copyTask", task);
        }
        public void EndEdit()
        {
            InvokeMethod(ElementId, "endEdit");
        }
        /// <summary>
        /// Uses InvokeGetMethod, so the element's return value is awaited and handed back as
        /// object.
        /// </summary>
        public async System.Threading.Tasks.Task<object> EnsureVisible(object task)
        {
            return await InvokeGetMethod<object>(ElementId, "ensureVisible", task);
        }
        public void Expand(object column)
        {
            InvokeMethod(ElementId, "expand", column);
        }
        public void ExpandAll()
        {
            InvokeMethod(ElementId, "expandAll");
        }
        public async System.Threading.Tasks.Task<object> ExportData(string dataFormat)
        {
            return await InvokeGetMethod<object>(ElementId, "exportData", dataFormat);
        }
        /// <summary>
        /// The callback delegate is passed along as an ordinary argument, after the format and file
        /// name.
        /// </summary>
        public async System.Threading.Tasks.Task<object> ExportData(string dataFormat, string fileName, System.Action<object> callback)
        {
            return await InvokeGetMethod<object>(ElementId, "exportData", dataFormat, fileName, callback);
        }
        /// <summary>
        /// The state is read back as IEnumerable&lt;object&gt;, the same type LoadState(state)
        /// accepts.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<object>> GetState()
        {
            return await InvokeGetMethod<IEnumerable<object>>(ElementId, "getState");
        }
        /// <summary>
        /// Calls the element's loadState with no state argument.
        /// </summary>
        public void LoadState()
        {
            InvokeMethod(ElementId, "loadState");
        }
        public void LoadState(IEnumerable<object> state)
        {
            InvokeMethod(ElementId, "loadState", state);
        }
        public void MoveTask(object task, string newStatus)
        {
            InvokeMethod(ElementId, "moveTask", task, newStatus);
        }
        public void OpenCustomizePanel()
        {
            InvokeMethod(ElementId, "openCustomizePanel");
        }
        public void OpenFilterPanel()
        {
            InvokeMethod(ElementId, "openFilterPanel");
        }
        public void OpenSortPanel()
        {
            InvokeMethod(ElementId, "openSortPanel");
        }
        public void RemoveFilter()
        {
            InvokeMethod(ElementId, "removeFilter");
        }
        public void RemoveSort()
        {
            InvokeMethod(ElementId, "removeSort");
        }
        public void RemoveTask(object task)
        {
            InvokeMethod(ElementId, "removeTask", task);
        }
        public void RemoveTask(object task, bool prompt)
        {
            InvokeMethod(ElementId, "removeTask", task, prompt);
        }
        public void SaveState()
        {
            InvokeMethod(ElementId, "saveState");
        }
        public void UpdateTask(object task, object newData)
        {
            InvokeMethod(ElementId, "updateTask", task, newData);
        }
       
        /// <summary>
        /// Sequence numbers are fixed literals, which Blazor's diffing relies on, so each must stay
        /// unique and unchanged between renders. Keyboard and click events go to the base handlers,
        /// and the element carries its state mode, marker attribute, title and id before the child
        /// content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-kanban");
            __builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            // The element reference is captured into ElementRef on each render.
            __builder.AddElementReferenceCapture(9, __value => { ElementRef = __value;});
            __builder.AddMarkupContent(10, "\n    ");
            // Wraps ChildContent in CascadingValue<Kanban> with this instance as the value.
            // Sequence numbers 11 to 13 are used by the helper, and 14 to 16 inside the fragment.
            __Blazor.Smart.Blazor.Kanban.TypeInference.CreateCascadingValue_0<Kanban>(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
    }
}
namespace __Blazor.Smart.Blazor.Kanban
{
    #pragma warning disable 1591

    /// <summary>
    /// Lets the compiler infer TValue from the value argument, so BuildRenderTree can open
    /// CascadingValue&lt;TValue&gt; without writing out the type.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// seq is used for the component frame, and __seq0 and __seq1 for its Value and
        /// ChildContent attributes. BuildRenderTree passes 11, 12 and 13.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
