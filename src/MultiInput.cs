/*
 * Wraps the smart-multi-input custom element as a Blazor component. Each parameter reads and
 * writes a named entry through GetPropertyValue and SetPropertyValue. Enum parameters also go
 * through EnumMapping, which maps in both directions between enum values and the element's
 * strings. On the first render the component marks itself rendered, initializes nested IUtility
 * values, serializes its properties to JSON and passes them to JSRunner with an enum-name map and
 * a .NET reference, then subscribes resize and change handlers. Change events come back through
 * ChangeHandler, which raises Changed and OnChange, while Close, Open and the other methods call
 * element methods by name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Smart.Blazor
{
    public partial class MultiInput : BaseComponent, IMultiInputProperties
    {
        /// <summary>
        /// Hides the base member of the same name with an auto-property that has its own storage;
        /// the dictionary walked and serialized in OnAfterRender is the lowercase properties
        /// member, not this one.
        /// </summary>
        [JsonPropertyName("properties")]
        public new Dictionary<string, object> Properties { get; set; }

        [Parameter,
        JsonPropertyName("autoCompleteDelay")]
        public int AutoCompleteDelay
        {
            // Each plain parameter below reads and writes the entry whose key equals its
            // JsonPropertyName, here "autoCompleteDelay", so getter, setter and JSON name all use
            // one string.
            get => GetPropertyValue<int>("autoCompleteDelay");
            set => SetPropertyValue("autoCompleteDelay", value);
        }

        [Parameter,
        JsonPropertyName("dataSource")]
        public object DataSource
        {
            get => GetPropertyValue<object>("dataSource");
            set
            {
                // Only an ObservableCollection<object> is watched. A typed collection such as
                // ObservableCollection<string> is stored but never pushed again on change. Only
                // the most recently assigned collection keeps a handler. The handler sends
                // the whole current DataSource to the element, not just the changed items.
                SetPropertyValue("dataSource", value); WatchDataSource(value as ObservableCollection<object>);
            }
        }

        /// <summary>
        /// Overrides the base flag and carries no JsonPropertyName of its own, yet it is kept under
        /// the "disabled" key like the other parameters.
        /// </summary>
        [Parameter]
        public override bool Disabled
        {
            get => GetPropertyValue<bool>("disabled");
            set => SetPropertyValue("disabled", value);
        }

        [Parameter,
        JsonPropertyName("dropDownButtonPosition")]
        public DropDownButtonPosition DropDownButtonPosition
        {
            // Before the first render, the default Right is reported when no value was set.
            // After render, the stored string is looked up as "DropDownButtonPosition." plus that
            // string. For example, "left" becomes the key "DropDownButtonPosition.left" and maps
            // to Left. A string with no such key throws a KeyNotFoundException.
            get
            {
                if (Rendered || HasPropertyValue("dropDownButtonPosition"))
                {
                    string value = GetPropertyValue<string>("dropDownButtonPosition");
                    return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition." + value];
                }

                return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition.right"];
            }
            set
            {
                // When the enum already has a mapping, its client string (for example "right") is
                // stored. Otherwise the raw enum value is stored.
                if (EnumMapping.ContainsKey(value))
                {
                    string renderValue = (string)EnumMapping[value];
                    SetPropertyValue("dropDownButtonPosition", renderValue);
                }
                else
                {
                    SetPropertyValue("dropDownButtonPosition", value);
                }
            }
        }

        [Parameter,
        JsonPropertyName("dropDownHeight")]
        public object DropDownHeight
        {
            get => GetPropertyValue<object>("dropDownHeight");
            set => SetPropertyValue("dropDownHeight", value);
        }

        [Parameter,
        JsonPropertyName("dropDownWidth")]
        public object DropDownWidth
        {
            get => GetPropertyValue<object>("dropDownWidth");
            set => SetPropertyValue("dropDownWidth", value);
        }

        [Parameter,
        JsonPropertyName("inputPurpose")]
        public string InputPurpose
        {
            get => GetPropertyValue<string>("inputPurpose");
            set => SetPropertyValue("inputPurpose", value);
        }

        [Parameter,
        JsonPropertyName("items")]
        public int Items
        {
            get => GetPropertyValue<int>("items");
            set => SetPropertyValue("items", value);
        }

        [Parameter,
        JsonPropertyName("minLength")]
        public int MinLength
        {
            get => GetPropertyValue<int>("minLength");
            set => SetPropertyValue("minLength", value);
        }

        [Parameter,
        JsonPropertyName("name")]
        public string Name
        {
            get => GetPropertyValue<string>("name");
            set => SetPropertyValue("name", value);
        }

        /// <summary>
        /// The C# name differs from the key: IsOpened reads and writes "opened", the name given in
        /// its JsonPropertyName.
        /// </summary>
        [Parameter,
        JsonPropertyName("opened")]
        public bool IsOpened
        {
            get => GetPropertyValue<bool>("opened");
            set => SetPropertyValue("opened", value);
        }

        [Parameter,
        JsonPropertyName("placeholder")]
        public string Placeholder
        {
            get => GetPropertyValue<string>("placeholder");
            set => SetPropertyValue("placeholder", value);
        }

        [Parameter,
        JsonPropertyName("query")]
        public object Query
        {
            get => GetPropertyValue<object>("query");
            set => SetPropertyValue("query", value);
        }

        /// <summary>
        /// Works the same way as DropDownButtonPosition. Before render, with no value set,
        /// the default ContainsIgnoreCase is reported. After render the stored string must
        /// have a matching "MultiInputQueryMode." key, or the lookup throws.
        /// </summary>
        [Parameter,
        JsonPropertyName("queryMode")]
        public MultiInputQueryMode QueryMode
        {
            get
            {
                if (Rendered || HasPropertyValue("queryMode"))
                {
                    // For example, a stored "startsWith" forms the key
                    // "MultiInputQueryMode.startsWith", which maps back to StartsWith.
                    string value = GetPropertyValue<string>("queryMode");
                    return (MultiInputQueryMode)EnumMapping["MultiInputQueryMode." + value];
                }

                return (MultiInputQueryMode)EnumMapping["MultiInputQueryMode.containsIgnoreCase"];
            }
            set
            {
                // For example, EqualsIgnoreCase is stored as "equalsIgnoreCase"; an enum value
                // that has no mapping is stored as the enum itself.
                if (EnumMapping.ContainsKey(value))
                {
                    string renderValue = (string)EnumMapping[value];
                    SetPropertyValue("queryMode", renderValue);
                }
                else
                {
                    SetPropertyValue("queryMode", value);
                }
            }
        }

        [Parameter,
        JsonPropertyName("readonly")]
        public bool Readonly
        {
            get => GetPropertyValue<bool>("readonly");
            set => SetPropertyValue("readonly", value);
        }

        [Parameter,
        JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        {
            get => GetPropertyValue<bool>("rightToLeft");
            set => SetPropertyValue("rightToLeft", value);
        }

        [Parameter,
        JsonPropertyName("separator")]
        public string Separator
        {
            get => GetPropertyValue<string>("separator");
            set => SetPropertyValue("separator", value);
        }

        [Parameter,
        JsonPropertyName("selectAll")]
        public bool SelectAll
        {
            get => GetPropertyValue<bool>("selectAll");
            set => SetPropertyValue("selectAll", value);
        }

        [Parameter,
        JsonPropertyName("sorted")]
        public bool Sorted
        {
            get => GetPropertyValue<bool>("sorted");
            set => SetPropertyValue("sorted", value);
        }

        [Parameter,
        JsonPropertyName("sortDirection")]
        public string SortDirection
        {
            get => GetPropertyValue<string>("sortDirection");
            set => SetPropertyValue("sortDirection", value);
        }

        [Parameter,
        JsonPropertyName("theme")]
        public string Theme
        {
            get => GetPropertyValue<string>("theme");
            set => SetPropertyValue("theme", value);
        }

        [Parameter,
        JsonPropertyName("type")]
        public string Type
        {
            get => GetPropertyValue<string>("type");
            set => SetPropertyValue("type", value);
        }

        [Parameter,
        JsonPropertyName("unfocusable")]
        public bool Unfocusable
        {
            get => GetPropertyValue<bool>("unfocusable");
            set => SetPropertyValue("unfocusable", value);
        }

        [Parameter,
        JsonPropertyName("value")]
        public string Value
        {
            get => GetPropertyValue<string>("value");
            set => SetPropertyValue("value", value);
        }

        /// <summary>
        /// Set once when the instance is created: empty when License.Valid holds, otherwise a trial
        /// notice, which BuildRenderTree writes into the element's title attribute.
        /// </summary>
        private string title = License.Valid ? "" : "You are using a Trial version of https://www.vendor.example/";

        /// <summary>
        /// Called from OnComponentReady with this component, before the change subscription for
        /// Changed is made.
        /// </summary>
        [Parameter]
        public Action<MultiInput> OnReady { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// The element's change event is subscribed for this only in OnComponentReady, and only if
        /// a handler is attached by then.
        /// </summary>
        public event MultiInputChangedEventHandler Changed;

        /// <summary>
        /// Wired to the element in OnAfterRender only when it already has a delegate at the first
        /// render.
        /// </summary>
        [Parameter]
        public EventCallback<Event> OnChange { get; set; }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public MultiInput()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Fills EnumMapping in both directions: each enum value maps to its client string, and the
        /// key "EnumType.clientString" maps back to the enum value. Every Add is guarded by
        /// ContainsKey, so the repeat call from OnAfterRender, or a mapping already present, adds
        /// nothing a second time.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(DropDownButtonPosition.None))
            {
                EnumMapping.Add(DropDownButtonPosition.None, "none");
            }

            // The reverse key joins the enum type name and the client string, which is the same
            // key the DropDownButtonPosition getter builds from a stored value.
            if (!EnumMapping.ContainsKey("DropDownButtonPosition.none"))
            {
                EnumMapping.Add("DropDownButtonPosition.none", DropDownButtonPosition.None);
            }

            if (!EnumMapping.ContainsKey(DropDownButtonPosition.Left))
            {
                EnumMapping.Add(DropDownButtonPosition.Left, "left");
            }

            if (!EnumMapping.ContainsKey("DropDownButtonPosition.left"))
            {
                EnumMapping.Add("DropDownButtonPosition.left", DropDownButtonPosition.Left);
            }

            if (!EnumMapping.ContainsKey(DropDownButtonPosition.Right))
            {
                EnumMapping.Add(DropDownButtonPosition.Right, "right");
            }

            if (!EnumMapping.ContainsKey("DropDownButtonPosition.right"))
            {
                EnumMapping.Add("DropDownButtonPosition.right", DropDownButtonPosition.Right);
            }

            // The query modes follow the same pattern, and these client strings must match what
            // the QueryMode getter appends after "MultiInputQueryMode.".
            if (!EnumMapping.ContainsKey(MultiInputQueryMode.Contains))
            {
                EnumMapping.Add(MultiInputQueryMode.Contains, "contains");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.contains"))
            {
                EnumMapping.Add("MultiInputQueryMode.contains", MultiInputQueryMode.Contains);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.ContainsIgnoreCase))
            {
                EnumMapping.Add(MultiInputQueryMode.ContainsIgnoreCase, "containsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.containsIgnoreCase"))
            {
                EnumMapping.Add("MultiInputQueryMode.containsIgnoreCase", MultiInputQueryMode.ContainsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.DoesNotContain))
            {
                EnumMapping.Add(MultiInputQueryMode.DoesNotContain, "doesNotContain");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.doesNotContain"))
            {
                EnumMapping.Add("MultiInputQueryMode.doesNotContain", MultiInputQueryMode.DoesNotContain);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.DoesNotContainIgnoreCase))
            {
                EnumMapping.Add(MultiInputQueryMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.doesNotContainIgnoreCase"))
            {
                EnumMapping.Add("MultiInputQueryMode.doesNotContainIgnoreCase", MultiInputQueryMode.DoesNotContainIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.Equals))
            {
                EnumMapping.Add(MultiInputQueryMode.Equals, "equals");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.equals"))
            {
                EnumMapping.Add("MultiInputQueryMode.equals", MultiInputQueryMode.Equals);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.EqualsIgnoreCase))
            {
                EnumMapping.Add(MultiInputQueryMode.EqualsIgnoreCase, "equalsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.equalsIgnoreCase"))
            {
                EnumMapping.Add("MultiInputQueryMode.equalsIgnoreCase", MultiInputQueryMode.EqualsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.StartsWith))
            {
                EnumMapping.Add(MultiInputQueryMode.StartsWith, "startsWith");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.startsWith"))
            {
                EnumMapping.Add("MultiInputQueryMode.startsWith", MultiInputQueryMode.StartsWith);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.StartsWithIgnoreCase))
            {
                EnumMapping.Add(MultiInputQueryMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.startsWithIgnoreCase"))
            {
                EnumMapping.Add("MultiInputQueryMode.startsWithIgnoreCase", MultiInputQueryMode.StartsWithIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.EndsWith))
            {
                EnumMapping.Add(MultiInputQueryMode.EndsWith, "endsWith");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.endsWith"))
            {
                EnumMapping.Add("MultiInputQueryMode.endsWith", MultiInputQueryMode.EndsWith);
            }

            if (!EnumMapping.ContainsKey(MultiInputQueryMode.EndsWithIgnoreCase))
            {
                EnumMapping.Add(MultiInputQueryMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiInputQueryMode.endsWithIgnoreCase"))
            {
                EnumMapping.Add("MultiInputQueryMode.endsWithIgnoreCase", MultiInputQueryMode.EndsWithIgnoreCase);
            }
        }


        /// <summary>
        /// Walks a property dictionary recursively. An IUtility value is given this component
        /// through Initialize, and then its own Properties are walked. A value that is an
        /// IEnumerable&lt;object&gt; has each IUtility element treated the same way. Other values,
        /// including strings, which are not IEnumerable&lt;object&gt;, are left alone. An empty
        /// dictionary does nothing.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (string key in properties.Keys)
            {
                IUtility utility = properties[key] as IUtility;

                if (utility != null)
                {
                    utility.Initialize(this);
                    InitializeStorages(utility.Properties);
                }
                else
                {
                    if (properties[key] is IEnumerable<object>)
                    {
                        // Collection elements that are not IUtility are skipped, and each IUtility
                        // element's own Properties are then walked in full by the recursive call.
                        foreach (object arrayProperty in properties[key] as IEnumerable<object>)
                        {
                            IUtility arrayUtility = arrayProperty as IUtility;

                            if (arrayUtility != null)
                            {
                                arrayUtility.Initialize(this);
                                InitializeStorages(arrayUtility.Properties);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All setup runs on the first render only; later renders do not reinitialize the element
        /// or add handlers again.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // This .NET object reference lets JavaScript call the JSInvokable methods of this
                // component, such as ChangeHandler and OnComponentReady.
                DotNetObjectReference<BaseComponent> dotNetRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);


                // Rendered is set first, so the enum getters switch to the stored strings and
                // Dispose later knows there is a JavaScript element to remove.
                Rendered = true;
                AddEnumMapping();
                // Nested utilities run their Initialize calls before the properties are turned
                // into JSON below.
                InitializeStorages(properties);
                string propertiesJSON = System.Text.Json.JsonSerializer.Serialize(properties);

                // The inline JSON maps each PascalCase "Enum.Member" name to the same client
                // string that AddEnumMapping stores, for example "MultiInputQueryMode.StartsWith"
                // to "startsWith".
                JSRunner.Initialize(ElementId, oldId, "{\"DropDownButtonPosition.None\":\"none\",\"DropDownButtonPosition.Left\":\"left\",\"DropDownButtonPosition.Right\":\"right\",\"MultiInputQueryMode.Contains\":\"contains\",\"MultiInputQueryMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"MultiInputQueryMode.DoesNotContain\":\"doesNotContain\",\"MultiInputQueryMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"MultiInputQueryMode.Equals\":\"equals\",\"MultiInputQueryMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"MultiInputQueryMode.StartsWith\":\"startsWith\",\"MultiInputQueryMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"MultiInputQueryMode.EndsWith\":\"endsWith\",\"MultiInputQueryMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\"}", propertiesJSON, dotNetRef);

                // The resize subscription is made on every first render. The change subscription
                // is made only if OnChange already has a delegate, so an OnChange assigned later
                // is not wired here.
                JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotNetRef);

                if (OnChange.HasDelegate)
                {
                    JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetRef);
                }
            }
        }

        /// <summary>
        /// Exposed to JavaScript under the name "OnComponentReady". It runs OnReady first, then
        /// subscribes the element's change event to ChangeHandler when Changed has a handler.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            if (OnReady != null)
            {
                OnReady(this);
            }

            // A new reference is created here rather than reusing the one made in OnAfterRender.
            DotNetObjectReference<BaseComponent> dotNetRef = JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

            if (Changed != null)
            {
                JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotNetRef);
            }
        }

        /// <summary>
        /// JSRunner.BeforeRender runs before the base initialization, so it comes ahead of the
        /// first render and OnAfterRender.
        /// </summary>
        protected override void OnInitialized()
        {
            JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// The JavaScript element is removed only on a managed dispose of a component that has
        /// reached its first render; the base dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Rendered)
                {
                    JSRunner.Remove(ElementId);
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Receives the event as a JSON string. When it has a "detail" entry, that entry is
        /// serialized again with System.Text.Json and read with Newtonsoft.Json into
        /// MultiInputChangeEventDetail, then stored under "Detail" next to the original lowercase
        /// "detail". Changed is raised synchronously, and OnChange then receives the whole Event,
        /// with or without a detail.
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            Event eventArgs = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            if (eventArgs.ContainsKey("detail"))
            {
                MultiInputChangeEventDetail argsDetail = Newtonsoft.Json.JsonConvert.DeserializeObject<MultiInputChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(eventArgs["detail"]));
                eventArgs["Detail"] = argsDetail;


                if (Changed != null)
                {
                    // The .NET event args copy four fields from the detail: Label, OldLabel,
                    // OldValue and Value.
                    MultiInputChangedEventArgs changeEventArgs = new MultiInputChangedEventArgs() { Label = argsDetail.Label, OldLabel = argsDetail.OldLabel, OldValue = argsDetail.OldValue, Value = argsDetail.Value };
                    Changed(this, changeEventArgs);
                }
            }

            // Without an OnChange delegate the method ends here, after Changed has already been
            // raised.
            if (!OnChange.HasDelegate)
            {
                return;
            }

            await OnChange.InvokeAsync(eventArgs);
        }

        /// <summary>
        /// Close, EnsureVisible, Open and Select each call the element method of that name through
        /// InvokeMethod and pass no arguments.
        /// </summary>
        public void Close()
        {
            InvokeMethod(ElementId, "close");
        }

        public void EnsureVisible()
        {
            InvokeMethod(ElementId, "ensureVisible");
        }

        public void Open()
        {
            InvokeMethod(ElementId, "open");
        }

        public void Select()
        {
            InvokeMethod(ElementId, "select");
        }
    }
}

namespace Smart.Blazor
{
    public partial class MultiInput
    {
        #pragma warning disable 1998
        /// <summary>
        /// Renders one smart-multi-input element with the three keyboard handlers, the click
        /// handler, the state-mode, title and id attributes, and captures it into ElementRef.
        /// ChildContent is placed inside a CascadingValue of this component, so child components
        /// can receive the MultiInput. The sequence numbers are fixed constants, which Blazor's
        /// diffing relies on to match frames across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "smart-multi-input");
            __builder.AddAttribute(1, "onkeydown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDownHandler));
            __builder.AddAttribute(2, "onkeyup", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyUpHandler));
            __builder.AddAttribute(3, "onkeypress", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyPressHandler));
            __builder.AddAttribute(4, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClickHandler));
            __builder.AddAttribute(5, "blazor-state-mode", StateMode);
            __builder.AddAttribute(6, "smart-blazor", true);
            __builder.AddAttribute(7, "title", title);
            __builder.AddAttribute(8, "id", ElementId);
            __builder.AddElementReferenceCapture(9, (__value) => {this.ElementRef = __value;});
            __builder.AddMarkupContent(10, "\n    ");
            // The cascading type is inferred as MultiInput from this argument; 11, 12 and 13 are
            // the sequence numbers for the component, its Value and its ChildContent.
            __Blazor.Smart.Blazor.MultiInput.TypeInference.CreateCascadingValue_0(__builder, 11, 12, this, 13, (__builder2) => {
                __builder2.AddMarkupContent(14, "\n        ");
                __builder2.AddContent(15, ChildContent);
                __builder2.AddMarkupContent(16, "\n    ");
            }
            );
            __builder.AddMarkupContent(17, "\n");
            __builder.CloseElement();
        }
        #pragma warning restore 1998
    }
}
namespace __Blazor.Smart.Blazor.MultiInput
{
    #line hidden
    /// <summary>
    /// A generic helper lets the T of CascadingValue&lt;T&gt; be inferred from the value argument
    /// instead of being written out at the call site.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens a CascadingValue&lt;T&gt; at seq, sets its Value and ChildContent parameters at
        /// their own sequence numbers, and closes it.
        /// </summary>
        public static void CreateCascadingValue_0<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<T>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
