/*
 * Wraps the smart-query-builder custom element as a Blazor component. Each parameter property
 * keeps its value in the base component's property store under the element's camelCase property
 * name. Enum parameters are turned into the element's lowercase strings through a two-way
 * EnumMapping. On the first render the store is serialized and passed to JSRunner.Initialize along
 * with the element id, and listeners are registered for element events. Those events come back
 * through JSInvokable handlers, which deserialize the payload and pass it both to plain C# events
 * and to EventCallback parameters. Edits to field items are pushed to the element by path, and the
 * element is removed on disposal once it has been rendered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using Newtonsoft.Json;

#pragma warning disable 1591

namespace Smart.Blazor
{
    /// <summary>
    /// Every parameter below reads and writes the store through GetPropertyValue and
    /// SetPropertyValue, using the same key as its JsonPropertyName attribute, so a getter returns
    /// whatever the matching setter stored.
    /// </summary>
    public class QueryBuilder : BaseComponent, IQueryBuilderProperties
    {
        [System.Text.Json.Serialization.JsonPropertyName("properties")]
        public System.Collections.Generic.Dictionary<string, object> Properties { get; set; }
        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public QueryBuilder()
        {
            AddEnumMapping();
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("allowDrag")]
        public System.Boolean AllowDrag
        {
            get
            {
                return GetPropertyValue<System.Boolean>("allowDrag");
            }

            set
            {
                SetPropertyValue("allowDrag", value);
            }
        }

        /// <summary>
        /// Example: setting Immediately stores "immediately"; the getter then reads "immediately",
        /// builds the key "QueryBuilderApplyMode.immediately" and maps it back to Immediately.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("applyMode")]
        public QueryBuilderApplyMode ApplyMode
        {
            get
            {
                // Before the first render, with no value assigned, this reports Change.
                // Stored values are read once assigned or once the script element exists.
                if (Rendered || HasPropertyValue("applyMode"))
                {
                    var queryBuilderApplyMode = GetPropertyValue<System.String>("applyMode");

                    return (QueryBuilderApplyMode)EnumMapping["QueryBuilderApplyMode." + queryBuilderApplyMode];
                }

                return (QueryBuilderApplyMode)EnumMapping["QueryBuilderApplyMode.change"];
            }

            set
            {
                // EnumMapping holds both directions: enum value to element string, and
                // "TypeName.string" to enum value. A value with no entry is stored as the enum
                // itself rather than as a string.
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (System.String)EnumMapping[value];
                    SetPropertyValue("applyMode", enumValue);
                }
                else
                {
                    SetPropertyValue("applyMode", value);
                }
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("autoPrompt")]
        public bool AutoPrompt
        {
            get
            {
                return GetPropertyValue<bool>("autoPrompt");
            }

            set
            {
                SetPropertyValue("autoPrompt", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("customOperations")]
        public IEnumerable<object> CustomOperations
        {
            get
            {
                return GetPropertyValue<IEnumerable<object>>("customOperations");
            }

            set
            {
                SetPropertyValue("customOperations", value);
            }
        }

        /// <summary>
        /// Overrides the base Disabled property and is stored under "disabled", although it has no
        /// JsonPropertyName attribute here.
        /// </summary>
        [Parameter]
        public override System.Boolean Disabled
        {
            get
            {
                return GetPropertyValue<System.Boolean>("disabled");
            }

            set
            {
                SetPropertyValue("disabled", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("dropDownWidth")]
        public System.String DropDownWidth
        {
            get
            {
                return GetPropertyValue<System.String>("dropDownWidth");
            }

            set
            {
                SetPropertyValue("dropDownWidth", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("fields")]
        public System.Collections.Generic.IEnumerable<IQueryBuilderField> Fields
        {
            get
            {
                // A missing key and a stored null both lead to the fallback below, so the getter
                // never returns null.
                var fields = HasPropertyValue("fields") ? GetPropertyValue<System.Collections.Generic.IEnumerable<IQueryBuilderField>>("fields") : null;

                if (fields == null)
                {
                    // The fallback is an empty Collection, which is neither a List nor an
                    // ObservableCollection, so the setter's change tracking below never applies to
                    // it.
                    fields = new System.Collections.ObjectModel.Collection<QueryBuilderField>();
                    // CanSetProperty is switched off only while the fallback is stored, then
                    // restored to whatever it was before, so the flag is unchanged after the
                    // getter returns.
                    var oldDefaultValue = CanSetProperty;
                    CanSetProperty = false;
                    SetPropertyValue("fields", fields);
                    CanSetProperty = oldDefaultValue;
                }

                return fields;
            }

            set
            {
                // The previous value is read before it is overwritten, so that assigning the same
                // instance again can be detected by reference below.
                var previousValue = HasPropertyValue("fields") ? GetPropertyValue<System.Collections.Generic.IEnumerable<IQueryBuilderField>>("fields") : null;
                SetPropertyValue("fields", value);

                // Handlers are attached only when a new collection instance arrives. Assigning the
                // same reference again adds no second subscription, and null is stored but not
                // watched.
                if (value != null && !ReferenceEquals(value, previousValue))
                {
                    // Only a List<QueryBuilderField> or an ObservableCollection<QueryBuilderField>
                    // is watched. Any other IEnumerable is stored but not tracked.
                    var listValue = value as System.Collections.Generic.List<QueryBuilderField>;

                    if (listValue != null)
                    {
                        for (var i = 0; i < listValue.Count; i++)
                        {
                            // Each item reports its own edits. The handler sends just the changed
                            // property to the element instead of the whole fields array.
                            listValue[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                // The index is looked up when the event fires, on the current
                                // Fields value, so an item that has moved reports its present
                                // position.
                                var index = (Fields as List<QueryBuilderField>).IndexOf(sender as QueryBuilderField);

                                if (isEnum)
                                {
                                    // Enum values from a field are translated through EnumMapping
                                    // into the string the element expects.
                                    newValue = (string)EnumMapping[newValue];
                                }

                                // Example: if the item at index 2 changes its label, the path sent
                                // is "fields.2.label" with the new value.
                                JSRunner.SetPropertyValue(ElementId, "fields." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }

                    // This branch excludes the List branch above, since an ObservableCollection is
                    // not a List.
                    if (value is ObservableCollection<QueryBuilderField>)
                    {
                        var observableValue = value as ObservableCollection<QueryBuilderField>;

                        // Adding, removing or moving items sends the whole current Fields
                        // collection to the element under "fields".
                        observableValue.CollectionChanged += (object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) =>
                        {
                            JSRunner.SetPropertyValue(ElementId, "fields", Fields);
                        };

                        // Item handlers are attached only to items present when the collection is
                        // assigned. Items added later reach the element through the
                        // whole-collection push on CollectionChanged.
                        for (var i = 0; i < observableValue.Count; i++)
                        {
                            observableValue[i].PropertyChanged += (object sender, string propertyName, string instancePropertyName, object oldValue, object newValue, bool isEnum) =>
                            {
                                var index = (Fields as ObservableCollection<QueryBuilderField>).IndexOf(sender as QueryBuilderField);

                                if (isEnum)
                                {
                                    newValue = (string)EnumMapping[newValue];
                                }

                                JSRunner.SetPropertyValue(ElementId, "fields." + index + "." + instancePropertyName, newValue);
                            };
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: setting Static stores "static", and the getter maps
        /// "QueryBuilderFieldsMode.static" back to Static. Unmapped values are stored as the raw
        /// enum, as in ApplyMode.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("fieldsMode")]
        public QueryBuilderFieldsMode FieldsMode
        {
            get
            {
                // As with ApplyMode, Dynamic is returned before render when no value was assigned.
                if (Rendered || HasPropertyValue("fieldsMode"))
                {
                    var queryBuilderFieldsMode = GetPropertyValue<System.String>("fieldsMode");

                    return (QueryBuilderFieldsMode)EnumMapping["QueryBuilderFieldsMode." + queryBuilderFieldsMode];
                }

                return (QueryBuilderFieldsMode)EnumMapping["QueryBuilderFieldsMode.dynamic"];
            }

            set
            {
                if (EnumMapping.ContainsKey(value))
                {
                    var enumValue = (System.String)EnumMapping[value];
                    SetPropertyValue("fieldsMode", enumValue);
                }
                else
                {
                    SetPropertyValue("fieldsMode", value);
                }
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("formatStringDate")]
        public System.String FormatStringDate
        {
            get
            {
                return GetPropertyValue<System.String>("formatStringDate");
            }

            set
            {
                SetPropertyValue("formatStringDate", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("formatStringDateTime")]
        public System.String FormatStringDateTime
        {
            get
            {
                return GetPropertyValue<System.String>("formatStringDateTime");
            }

            set
            {
                SetPropertyValue("formatStringDateTime", value);
            }
        }

        /// <summary>
        /// Stored and returned as given, with no conversion. The same holds for Icons, Value and
        /// ValueFormatFunction below.
        /// </summary>
        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("getDynamicField")]
        public object GetDynamicField
        {
            get
            {
                return GetPropertyValue<object>("getDynamicField");
            }

            set
            {
                SetPropertyValue("getDynamicField", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("icons")]
        public object Icons
        {
            get
            {
                return GetPropertyValue<object>("icons");
            }

            set
            {
                SetPropertyValue("icons", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("operatorPlaceholder")]
        public System.String OperatorPlaceholder
        {
            get
            {
                return GetPropertyValue<System.String>("operatorPlaceholder");
            }

            set
            {
                SetPropertyValue("operatorPlaceholder", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("propertyPlaceholder")]
        public System.String PropertyPlaceholder
        {
            get
            {
                return GetPropertyValue<System.String>("propertyPlaceholder");
            }

            set
            {
                SetPropertyValue("propertyPlaceholder", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("rightToLeft")]
        public System.Boolean RightToLeft
        {
            get
            {
                return GetPropertyValue<System.Boolean>("rightToLeft");
            }

            set
            {
                SetPropertyValue("rightToLeft", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("showIcons")]
        public System.Boolean ShowIcons
        {
            get
            {
                return GetPropertyValue<System.Boolean>("showIcons");
            }

            set
            {
                SetPropertyValue("showIcons", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("showFieldNameArrow")]
        public System.Boolean ShowFieldNameArrow
        {
            get
            {
                return GetPropertyValue<System.Boolean>("showFieldNameArrow");
            }

            set
            {
                SetPropertyValue("showFieldNameArrow", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("theme")]
        public System.String Theme
        {
            get
            {
                return GetPropertyValue<System.String>("theme");
            }

            set
            {
                SetPropertyValue("theme", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("unfocusable")]
        public System.Boolean Unfocusable
        {
            get
            {
                return GetPropertyValue<System.Boolean>("unfocusable");
            }

            set
            {
                SetPropertyValue("unfocusable", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        public System.Object Value
        {
            get
            {
                return GetPropertyValue<System.Object>("value");
            }

            set
            {
                SetPropertyValue("value", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("valueFormatFunction")]
        public System.Object ValueFormatFunction
        {
            get
            {
                return GetPropertyValue<System.Object>("valueFormatFunction");
            }

            set
            {
                SetPropertyValue("valueFormatFunction", value);
            }
        }

        [Parameter]
        [System.Text.Json.Serialization.JsonPropertyName("valuePlaceholder")]
        public System.String ValuePlaceholder
        {
            get
            {
                return GetPropertyValue<System.String>("valuePlaceholder");
            }

            set
            {
                SetPropertyValue("valuePlaceholder", value);
            }
        }

        /// <summary>
        /// Fills both directions of the lookup for the two enums: each member maps to its lowercase
        /// element string, and "EnumName.lowercase" maps back to the member. The getters and
        /// setters above depend on both.
        /// </summary>
        protected void AddEnumMapping()
        {
            // Each entry is added only if it is missing, so the method can run from both the
            // constructor and OnAfterRender without Add throwing on a duplicate key.
            if (!EnumMapping.ContainsKey(QueryBuilderApplyMode.Change))
            {
                EnumMapping.Add(QueryBuilderApplyMode.Change, "change");
            }

            if (!EnumMapping.ContainsKey("QueryBuilderApplyMode.change"))
            {
                EnumMapping.Add("QueryBuilderApplyMode.change", QueryBuilderApplyMode.Change);
            }

            if (!EnumMapping.ContainsKey(QueryBuilderApplyMode.Immediately))
            {
                EnumMapping.Add(QueryBuilderApplyMode.Immediately, "immediately");
            }

            if (!EnumMapping.ContainsKey("QueryBuilderApplyMode.immediately"))
            {
                EnumMapping.Add("QueryBuilderApplyMode.immediately", QueryBuilderApplyMode.Immediately);
            }

            if (!EnumMapping.ContainsKey(QueryBuilderFieldsMode.Dynamic))
            {
                EnumMapping.Add(QueryBuilderFieldsMode.Dynamic, "dynamic");
            }

            if (!EnumMapping.ContainsKey("QueryBuilderFieldsMode.dynamic"))
            {
                EnumMapping.Add("QueryBuilderFieldsMode.dynamic", QueryBuilderFieldsMode.Dynamic);
            }

            if (!EnumMapping.ContainsKey(QueryBuilderFieldsMode.Static))
            {
                EnumMapping.Add(QueryBuilderFieldsMode.Static, "static");
            }

            if (!EnumMapping.ContainsKey("QueryBuilderFieldsMode.static"))
            {
                EnumMapping.Add("QueryBuilderFieldsMode.static", QueryBuilderFieldsMode.Static);
            }
        }

        /// <summary>
        /// Walks a property dictionary recursively and calls Initialize(this) on every IUtility
        /// value, whether it sits directly in the dictionary or inside an
        /// IEnumerable&lt;object&gt;. It then descends into that utility's own Properties.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var key in properties.Keys)
            {
                // A value that is an IUtility is handled first. The enumerable branch is tried
                // only for values that are not utilities.
                var utility = properties[key] as IUtility;

                if (utility != null)
                {
                    utility.Initialize(this);

                    InitializeStorages(utility.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    // Only direct items are checked. Nested sequences inside a sequence are not
                    // walked, and a string is skipped because it is an IEnumerable<char>, not an
                    // IEnumerable<object>.
                    foreach (var item in properties[key] as IEnumerable<object>)
                    {
                        var u = item as IUtility;

                        if (u != null)
                        {
                            u.Initialize(this);

                            InitializeStorages(u.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs its setup only on the first render, because the custom element must exist in the
        /// DOM before JSRunner can initialize it or attach listeners by ElementId.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // The same .NET object reference is passed to Initialize and to every
                // AddEventHandler call, so the element can call back into the JSInvokable methods
                // of this instance.
                var dotnetReference = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
                // Rendered is set before anything is serialized, so from here on the enum getters
                // read stored values instead of their pre-render defaults.
                Rendered = true;
                AddEnumMapping();
                // Utilities in the store are bound to this component before serialization, so the
                // JSON reflects their initialized state.
                InitializeStorages(properties);
                var propertiesJSON = System.Text.Json.JsonSerializer.Serialize(properties);
                // The inline JSON maps each enum member name to its element string, the same pairs
                // that AddEnumMapping registers. ElementId and oldId identify the element for the
                // script side.
                JSRunner.Initialize(ElementId, oldId, "{\"QueryBuilderApplyMode.Change\":\"change\",\"QueryBuilderApplyMode.Immediately\":\"immediately\",\"QueryBuilderFieldsMode.Dynamic\":\"dynamic\",\"QueryBuilderFieldsMode.Static\":\"static\"}", propertiesJSON, dotnetReference);
                // The resize listener is always registered. The listeners below are added only for
                // EventCallback parameters that are bound at the time of the first render.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnetReference);
                if (this.OnChange.HasDelegate) JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetReference);

                if (this.OnDragEnd.HasDelegate) JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", dotnetReference);

                if (this.OnDragging.HasDelegate) JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", dotnetReference);

                if (this.OnDragStart.HasDelegate) JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", dotnetReference);

                if (this.OnItemClick.HasDelegate) JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", dotnetReference);

                if (this.OnPropertySelected.HasDelegate) JSRunner.AddEventHandler(ElementId, "propertySelected", "PropertySelectedHandler", dotnetReference);
            }
        }

        /// <summary>
        /// Called by name from script once the element reports that it is ready. OnReady runs
        /// first, then listeners are added for C# events that have subscribers by that point.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            OnReady?.Invoke(this);

            // A fresh object reference is created here, separate from the one made in
            // OnAfterRender.
            var dotnetReference = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
            if (Changed != null) JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetReference);

            if (DragEnded != null) JSRunner.AddEventHandler(ElementId, "dragEnd", "DragEndHandler", dotnetReference);

            if (Dragging != null) JSRunner.AddEventHandler(ElementId, "dragging", "DraggingHandler", dotnetReference);

            if (DragStarted != null) JSRunner.AddEventHandler(ElementId, "dragStart", "DragStartHandler", dotnetReference);

            if (ItemClicked != null) JSRunner.AddEventHandler(ElementId, "itemClick", "ItemClickHandler", dotnetReference);

            if (PropertySelected != null) JSRunner.AddEventHandler(ElementId, "propertySelected", "PropertySelectedHandler", dotnetReference);
        }

        /// <summary>
        /// JSRunner.BeforeRender runs before the base initialization, ahead of the first
        /// BuildRenderTree.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        protected override void Dispose(bool disposing)
        {
            // Removal is requested only when disposing and after a render, because the element is
            // registered with JSRunner only in OnAfterRender.
            if (disposing && Rendered)
            {
                JSRunner.Remove(ElementId);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Invoked with this component from OnComponentReady.
        /// </summary>
        [Parameter]
        public Action<QueryBuilder> OnReady { get; set; }

        /// <summary>
        /// Rendered inside a CascadingValue of this component, so descendants can receive it as a
        /// cascading parameter.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// A plain C# event. Its listener is attached in OnComponentReady, so it must be subscribed
        /// before the element reports ready.
        /// </summary>
        public event QueryBuilderChangedEventHandler Changed;

        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        /// <summary>
        /// Called from script with the event serialized as JSON. The typed C# event fires first,
        /// then the OnChange callback receives the whole Event, whether or not it had a detail.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            // With no "detail" key, the Changed event is skipped entirely and only OnChange runs.
            if (eventData.ContainsKey("detail"))
            {
                // The detail is serialized again with System.Text.Json and then read with
                // Newtonsoft into the typed detail class, so the Newtonsoft mapping rules for that
                // class apply.
                var detailData = JsonConvert.DeserializeObject<QueryBuilderChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                // The typed detail is added under "Detail" and the raw value stays under "detail",
                // so OnChange handlers can read either one.
                eventData["Detail"] = detailData;

                if (Changed != null)
                {
                    // Only Item, Data and OriginalEvent are copied from the detail into the event
                    // args.
                    var eventArgs = new QueryBuilderChangedEventArgs();

                    eventArgs.Item = detailData.Item;
                    eventArgs.Data = detailData.Data;
                    eventArgs.OriginalEvent = detailData.OriginalEvent;

                    Changed(this, eventArgs);
                }
            }

            // With no delegate bound, the method returns here instead of awaiting an empty
            // callback.
            if (!OnChange.HasDelegate)
            {
                return;
            }

            await OnChange.InvokeAsync(eventData);
        }

        public event QueryBuilderDragEndedEventHandler DragEnded;

        [Parameter]
        public EventCallback<Event> OnDragEnd { get; set; }

        /// <summary>
        /// Follows the same pattern as ChangeHandler. The drag-end args also carry Target,
        /// TargetData and TargetSide describing where the item was dropped.
        /// </summary>
        [JSInvokable("DragEndHandler")]
        public async void DragEndHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventData.ContainsKey("detail"))
            {
                var detailData = JsonConvert.DeserializeObject<QueryBuilderDragEndEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                eventData["Detail"] = detailData;

                if (DragEnded != null)
                {
                    var eventArgs = new QueryBuilderDragEndedEventArgs();

                    eventArgs.Item = detailData.Item;
                    eventArgs.Data = detailData.Data;
                    eventArgs.Target = detailData.Target;
                    eventArgs.TargetData = detailData.TargetData;
                    eventArgs.TargetSide = detailData.TargetSide;

                    DragEnded(this, eventArgs);
                }
            }

            if (!OnDragEnd.HasDelegate)
            {
                return;
            }

            await OnDragEnd.InvokeAsync(eventData);
        }

        public event QueryBuilderDraggingEventHandler Dragging;

        [Parameter]
        public EventCallback<Event> OnDragging { get; set; }

        /// <summary>
        /// Follows the same pattern as ChangeHandler, copying Item, Data and OriginalEvent into the
        /// dragging args.
        /// </summary>
        [JSInvokable("DraggingHandler")]
        public async void DraggingHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventData.ContainsKey("detail"))
            {
                var detailData = JsonConvert.DeserializeObject<QueryBuilderDraggingEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                eventData["Detail"] = detailData;

                if (Dragging != null)
                {
                    var eventArgs = new QueryBuilderDraggingEventArgs();

                    eventArgs.Item = detailData.Item;
                    eventArgs.Data = detailData.Data;
                    eventArgs.OriginalEvent = detailData.OriginalEvent;

                    Dragging(this, eventArgs);
                }
            }

            if (!OnDragging.HasDelegate)
            {
                return;
            }

            await OnDragging.InvokeAsync(eventData);
        }

        public event QueryBuilderDragStartedEventHandler DragStarted;

        [Parameter]
        public EventCallback<Event> OnDragStart { get; set; }

        /// <summary>
        /// Follows the same pattern as ChangeHandler for the start of a drag.
        /// </summary>
        [JSInvokable("DragStartHandler")]
        public async void DragStartHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventData.ContainsKey("detail"))
            {
                var detailData = JsonConvert.DeserializeObject<QueryBuilderDragStartEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                eventData["Detail"] = detailData;

                if (DragStarted != null)
                {
                    var eventArgs = new QueryBuilderDragStartedEventArgs();

                    eventArgs.Item = detailData.Item;
                    eventArgs.Data = detailData.Data;
                    eventArgs.OriginalEvent = detailData.OriginalEvent;

                    DragStarted(this, eventArgs);
                }
            }

            if (!OnDragStart.HasDelegate)
            {
                return;
            }

            await OnDragStart.InvokeAsync(eventData);
        }

        public event QueryBuilderItemClickedEventHandler ItemClicked;

        [Parameter]
        public EventCallback<Event> OnItemClick { get; set; }

        /// <summary>
        /// Follows the same pattern as ChangeHandler, but the click args carry Id, Type and Data
        /// instead of Item.
        /// </summary>
        [JSInvokable("ItemClickHandler")]
        public async void ItemClickHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventData.ContainsKey("detail"))
            {
                var detailData = JsonConvert.DeserializeObject<QueryBuilderItemClickEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                eventData["Detail"] = detailData;

                if (ItemClicked != null)
                {
                    var eventArgs = new QueryBuilderItemClickedEventArgs();

                    eventArgs.Id = detailData.Id;
                    eventArgs.Type = detailData.Type;
                    eventArgs.Data = detailData.Data;

                    ItemClicked(this, eventArgs);
                }
            }

            if (!OnItemClick.HasDelegate)
            {
                return;
            }

            await OnItemClick.InvokeAsync(eventData);
        }

        public event QueryBuilderPropertySelectedEventHandler PropertySelected;

        [Parameter]
        public EventCallback<Event> OnPropertySelected { get; set; }

        /// <summary>
        /// Follows the same pattern as ChangeHandler, copying only Label and Value from the detail.
        /// </summary>
        [JSInvokable("PropertySelectedHandler")]
        public async void PropertySelectedHandler(string args)
        {
            var eventData = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventData.ContainsKey("detail"))
            {
                var detailData = JsonConvert.DeserializeObject<QueryBuilderPropertySelectedEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventData["detail"]));
                eventData["Detail"] = detailData;

                if (PropertySelected != null)
                {
                    var eventArgs = new QueryBuilderPropertySelectedEventArgs();

                    eventArgs.Label = detailData.Label;
                    eventArgs.Value = detailData.Value;

                    PropertySelected(this, eventArgs);
                }
            }

            if (!OnPropertySelected.HasDelegate)
            {
                return;
            }

            await OnPropertySelected.InvokeAsync(eventData);
        }

        /// <summary>
        /// Asks the rendered element for its getLinq result through InvokeGetMethod and returns
        /// that string.
        /// </summary>
        public async Task<System.String> GetLinq()
        {
            return await InvokeGetMethod<System.String>(ElementId, "getLinq");
        }

        /// <summary>
        /// The sequence numbers are fixed literals, as Blazor's diffing requires, so they must stay
        /// constant and unique when attributes are added or reordered.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-query-builder");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            // Passes StateMode and the smart-blazor marker to the element as attributes.
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            // The id is ElementId, the same value that every JSRunner call uses to find this
            // element.
            __builder.AddAttribute(8, "id", ElementId);
            // Captures the element reference into ElementRef after each render that produces it.
            __builder.AddElementReferenceCapture(9, __value => { ElementRef = __value; });
            __builder.AddMarkupContent(10, "\n    ");
            // Cascades this component to ChildContent, placed inside the custom element.
            __builder.OpenComponent<CascadingValue<QueryBuilder>>(11);
            __builder.AddAttribute(12, "Value", this);
            __builder.AddAttribute(13, "ChildContent", (RenderFragment)((__builder2) =>
            {
            __builder2.AddMarkupContent(14, "\n        ");
            __builder2.AddContent(15, ChildContent);
            __builder2.AddMarkupContent(16, "\n    ");
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }

        /// <summary>
        /// Used as the element's title attribute: empty when License.Valid is true, and otherwise a
        /// fixed notice text.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";
        #pragma warning restore 1591
    }
}

#pragma warning restore 1591
