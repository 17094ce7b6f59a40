namespace Smart.Blazor;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

public class Input : BaseComponent, IInputProperties
{
    /// <summary>
    /// This is the serialized bag of settings, keyed by the client-side property names.
    /// </summary>
    [JsonPropertyName("properties")]
    public Dictionary<string, object> Properties { get; set; }

    /// <summary>
    /// Sets or gets the delay before the auto-complete popup opens.
    /// </summary>
    [Parameter]
    [JsonPropertyName("autoCompleteDelay")]
    public int AutoCompleteDelay
    {
        // Most properties are thin wrappers over the property store. The JSON name on each
        // property must match the key it reads and writes.
        get
        {
            return this.GetPropertyValue<int>("autoCompleteDelay");
        }
        set
        {
            this.SetPropertyValue<int>("autoCompleteDelay", value);
        }
    }

    /// <summary>
    /// Sets or gets the data source - an array of simple items (string, number) or complex objects {label: '', value: ''}. The items attribute should be greater than 0 to display a popup that shows the suggested items. Example: myInput.dataSource = [{label: "Item1", value: "value1"}, {label: "Item2", value: "value2"}, {label: "Item3", value: "value3"}]
    /// </summary>
    [Parameter]
    [JsonPropertyName("dataSource")]
    public object DataSource
    {
        get
        {
            return this.GetPropertyValue<object>("dataSource");
        }
        set
        {
            this.SetPropertyValue<object>("dataSource", value);

            // Only an ObservableCollection<object> is watched. Any change to it pushes the whole
            // current DataSource to the client, not just the changed items. Only the most recently
            // assigned collection keeps a handler.
            // This reads DataSource back through the getter, so it sends whatever is
            // stored at the time the change fires.
            WatchDataSource(value as ObservableCollection<object>);
        }
    }

    /// <summary>
    /// Sets or gets a value indicating whether the element is disabled.
    /// </summary>
    [Parameter]
    public override bool Disabled
    {
        get
        {
            return this.GetPropertyValue<bool>("disabled");
        }
        set
        {
            this.SetPropertyValue<bool>("disabled", value);
        }
    }

    /// <summary>
    /// Sets or gets the CSS class names that are applied on the dropdown list.
    /// </summary>
    [Parameter]
    [JsonPropertyName("dropDownClassList")]
    public IEnumerable<object> DropDownClassList
    {
        get
        {
            return this.GetPropertyValue<IEnumerable<object>>("dropDownClassList");
        }
        set
        {
            this.SetPropertyValue<IEnumerable<object>>("dropDownClassList", value);
        }
    }

    /// <summary>
    /// Specifies the drop-down button position.
    /// </summary>
    [Parameter]
    [JsonPropertyName("dropDownButtonPosition")]
    public DropDownButtonPosition DropDownButtonPosition
    {
        get
        {
            // Before the first render the client element has nothing to read, so the getter falls
            // back to the "none" entry when no value was assigned. After the first render, the
            // client string becomes a lookup key, so "left" turns into
            // "DropDownButtonPosition.left". That lookup needs a matching entry in AddEnumMapping.
            if (Rendered || HasPropertyValue("dropDownButtonPosition"))
            {
                string value = this.GetPropertyValue<string>("dropDownButtonPosition");
                return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition." + value];
            }

            return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition.none"];
        }

        set
        {
            // A mapped enum value is stored as its client string, so the browser-side element
            // receives "left" and not the enum. An unmapped value is stored as the enum itself.
            if (EnumMapping.ContainsKey(value))
            {
                string mappedEnumValue = (string)EnumMapping[value];
                this.SetPropertyValue<string>("dropDownButtonPosition", mappedEnumValue);
                return;
            }

            this.SetPropertyValue<DropDownButtonPosition>("dropDownButtonPosition", value);
        }
    }

    /// <summary>
    /// Sets or gets the height of the drop down list. This attribute sets the dropDownList's height style property. When it is set to "auto", the element's height will be automatically calculated depending on the passed items attribute. Default value: "auto" Example: productInput.dropDownHeight = '200px';
    /// </summary>
    [Parameter]
    [JsonPropertyName("dropDownHeight")]
    public object DropDownHeight
    {
        get
        {
            return this.GetPropertyValue<object>("dropDownHeight");
        }
        set
        {
            this.SetPropertyValue<object>("dropDownHeight", value);
        }
    }

    /// <summary>
    /// Sets or gets the width of the drop down list. This attribute sets the dropDownList's width style property. When it is set to "auto", the element's width will be calculated depending on the element's width. Default value: "auto"
    /// </summary>
    [Parameter]
    [JsonPropertyName("dropDownWidth")]
    public object DropDownWidth
    {
        get
        {
            return this.GetPropertyValue<object>("dropDownWidth");
        }
        set
        {
            this.SetPropertyValue<object>("dropDownWidth", value);
        }
    }

    /// <summary>
    /// Sets or gets the input purpose. Autofills the element based on the address component type that is passed to the type attribute. Available components: address-line1, address-line2, postal-code, country, country-name, city, state, postal-id. Default value: '' Example: productInput.inputPurpose = 'city';
    /// </summary>
    [Parameter]
    [JsonPropertyName("inputPurpose")]
    public string InputPurpose
    {
        get
        {
            return this.GetPropertyValue<string>("inputPurpose");
        }
        set
        {
            this.SetPropertyValue<string>("inputPurpose", value);
        }
    }

    /// <summary>
    /// Sets or gets the number of items to display in the auto-complete popup.
    /// </summary>
    [Parameter]
    [JsonPropertyName("items")]
    public int Items
    {
        get
        {
            return this.GetPropertyValue<int>("items");
        }
        set
        {
            this.SetPropertyValue<int>("items", value);
        }
    }

    /// <summary>
    /// Sets or gets the minimum text length, after which the input's auto-complete functionality kicks in.
    /// </summary>
    [Parameter]
    [JsonPropertyName("minLength")]
    public int MinLength
    {
        get
        {
            return this.GetPropertyValue<int>("minLength");
        }
        set
        {
            this.SetPropertyValue<int>("minLength", value);
        }
    }

    /// <summary>
    /// Sets or gets the input's name related to the purpose of the input and is associated with the forms' and Javascript post/get operations.
    /// </summary>
    [Parameter]
    [JsonPropertyName("name")]
    public string Name
    {
        get
        {
            return this.GetPropertyValue<string>("name");
        }
        set
        {
            this.SetPropertyValue<string>("name", value);
        }
    }

    /// <summary>
    /// Sets or gets whether the dropdown's list of items is opened or closed.
    /// </summary>
    [Parameter]
    [JsonPropertyName("opened")]
    public bool IsOpened
    {
        get
        {
            return this.GetPropertyValue<bool>("opened");
        }
        set
        {
            this.SetPropertyValue<bool>("opened", value);
        }
    }

    /// <summary>
    /// Specifies a hint in the input element which gives the user a short description what an expected input value could be.
    /// </summary>
    [Parameter]
    [JsonPropertyName("placeholder")]
    public string Placeholder
    {
        get
        {
            return this.GetPropertyValue<string>("placeholder");
        }
        set
        {
            this.SetPropertyValue<string>("placeholder", value);
        }
    }

    /// <summary>
    /// Sets or gets the auto-complete search query.
    /// </summary>
    [Parameter]
    [JsonPropertyName("query")]
    public object Query
    {
        get
        {
            return this.GetPropertyValue<object>("query");
        }
        set
        {
            this.SetPropertyValue<object>("query", value);
        }
    }

    /// <summary>
    /// Sets or gets filtering strategy based on auto-complete delay, min length and items. Available values: 'contains', 'containsIgnoreCase', 'doesNotContain', 'doesNotContainIgnoreCase', 'equals', 'equalsIgnoreCase', 'startsWith', 'startsWithIgnoreCase', 'endsWith', 'endsWithIgnoreCase'
    /// </summary>
    [Parameter]
    [JsonPropertyName("queryMode")]
    public InputQueryMode QueryMode
    {
        get
        {
            // This works like the DropDownButtonPosition getter. Before rendering it returns the
            // containsIgnoreCase entry when no value was assigned. After rendering it maps the
            // client string through a key such as "InputQueryMode.startsWith".
            if (Rendered || HasPropertyValue("queryMode"))
            {
                string value = this.GetPropertyValue<string>("queryMode");
                return (InputQueryMode)EnumMapping["InputQueryMode." + value];
            }

            return (InputQueryMode)EnumMapping["InputQueryMode.containsIgnoreCase"];
        }

        set
        {
            // A mapped query mode is sent as its client string, for example StartsWith is sent as
            // "startsWith". Only a value with no mapping is stored as the enum.
            if (EnumMapping.ContainsKey(value))
            {
                string mappedEnumValue = (string)EnumMapping[value];
                this.SetPropertyValue<string>("queryMode", mappedEnumValue);
                return;
            }

            this.SetPropertyValue<InputQueryMode>("queryMode", value);
        }
    }

    /// <summary>
    /// Makes the element read-only. Example: myInput.readonly = true;
    /// </summary>
    /// <value>A boolean value indicating whether the element is read-only.</value>
    [Parameter]
    [JsonPropertyName("readonly")]
    public bool Readonly
    {
        get
        {
            return this.GetPropertyValue<bool>("readonly");
        }
        set
        {
            this.SetPropertyValue<bool>("readonly", value);
        }
    }

    /// <summary>
    /// Gets / sets the element's right-to-left direction. This attribute can also be set by the element's dir attribute. Default value: false
    /// </summary>
    [Parameter]
    [JsonPropertyName("rightToLeft")]
    public bool RightToLeft
    {
        get
        {
            return this.GetPropertyValue<bool>("rightToLeft");
        }
        set
        {
            this.SetPropertyValue<bool>("rightToLeft", value);
        }
    }

    /// <summary>
    /// Sets or gets dropdown sorting. Example: productInput.sorted = true;
    /// </summary>
    [Parameter]
    [JsonPropertyName("sorted")]
    public bool Sorted
    {
        get
        {
            return this.GetPropertyValue<bool>("sorted");
        }
        set
        {
            this.SetPropertyValue<bool>("sorted", value);
        }
    }

    /// <summary>
    /// Sets or gets dropdown sorting ascending / descending. Available options: 'asc', 'desc'. Example: productInput.sortDirection = 'asc';
    /// </summary>
    [Parameter]
    [JsonPropertyName("sortDirection")]
    public string SortDirection
    {
        get
        {
            return this.GetPropertyValue<string>("sortDirection");
        }
        set
        {
            this.SetPropertyValue<string>("sortDirection", value);
        }
    }

    /// <summary>
    /// Sets or gets the input element's theme.
    /// </summary>
    [Parameter]
    [JsonPropertyName("theme")]
    public string Theme
    {
        get
        {
            return this.GetPropertyValue<string>("theme");
        }
        set
        {
            this.SetPropertyValue<string>("theme", value);
        }
    }

    /// <summary>
    /// Sets or gets the element's type. Available options: text, number, password, hidden.
    /// </summary>
    [Parameter]
    [JsonPropertyName("type")]
    public string Type
    {
        get
        {
            return this.GetPropertyValue<string>("type");
        }
        set
        {
            this.SetPropertyValue<string>("type", value);
        }
    }

    /// <summary>
    /// Determines whether the element is not-focusable by certain browser features like (tab-navigation).
    /// </summary>
    [Parameter]
    [JsonPropertyName("unfocusable")]
    public bool Unfocusable
    {
        get
        {
            return this.GetPropertyValue<bool>("unfocusable");
        }
        set
        {
            this.SetPropertyValue<bool>("unfocusable", value);
        }
    }

    /// <summary>
    /// Sets or gets the input's value. This attribute can be set by the "value" attribute.
    /// </summary>
    [Parameter]
    [JsonPropertyName("value")]
    public string Value
    {
        get
        {
            return this.GetPropertyValue<string>("value");
        }
        set
        {
            this.SetPropertyValue<string>("value", value);
        }
    }

    // Registered on construction, so enum parameters set before the first render are
    // stored as the element's strings and the getters find their default keys.
    public Input()
    {
        AddEnumMapping();
    }
    /// <summary>
    /// This fills a two-way table. Each enum member maps to its client string, and each
    /// "EnumType.clientString" key maps back to the member. The property getters rely on the
    /// reverse keys, and the setters rely on the forward keys. The ContainsKey guard on every entry
    /// means a repeated call adds nothing and does not attempt a duplicate Add.
    /// </summary>
    protected void AddEnumMapping()
    {
        if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.None))
        {
            EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.None, "none");
        }

        if (!EnumMapping.ContainsKey("DropDownButtonPosition.none"))
        {
            EnumMapping.Add("DropDownButtonPosition.none", Smart.Blazor.DropDownButtonPosition.None);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Left))
        {
            EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Left, "left");
        }

        if (!EnumMapping.ContainsKey("DropDownButtonPosition.left"))
        {
            EnumMapping.Add("DropDownButtonPosition.left", Smart.Blazor.DropDownButtonPosition.Left);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.DropDownButtonPosition.Right))
        {
            EnumMapping.Add(Smart.Blazor.DropDownButtonPosition.Right, "right");
        }

        if (!EnumMapping.ContainsKey("DropDownButtonPosition.right"))
        {
            EnumMapping.Add("DropDownButtonPosition.right", Smart.Blazor.DropDownButtonPosition.Right);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.Contains))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.Contains, "contains");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.contains"))
        {
            EnumMapping.Add("InputQueryMode.contains", Smart.Blazor.InputQueryMode.Contains);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.ContainsIgnoreCase))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.ContainsIgnoreCase, "containsIgnoreCase");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.containsIgnoreCase"))
        {
            EnumMapping.Add("InputQueryMode.containsIgnoreCase", Smart.Blazor.InputQueryMode.ContainsIgnoreCase);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.DoesNotContain))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.DoesNotContain, "doesNotContain");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.doesNotContain"))
        {
            EnumMapping.Add("InputQueryMode.doesNotContain", Smart.Blazor.InputQueryMode.DoesNotContain);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.DoesNotContainIgnoreCase))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.doesNotContainIgnoreCase"))
        {
            EnumMapping.Add("InputQueryMode.doesNotContainIgnoreCase", Smart.Blazor.InputQueryMode.DoesNotContainIgnoreCase);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.Equals))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.Equals, "equals");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.equals"))
        {
            EnumMapping.Add("InputQueryMode.equals", Smart.Blazor.InputQueryMode.Equals);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.EqualsIgnoreCase))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.EqualsIgnoreCase, "equalsIgnoreCase");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.equalsIgnoreCase"))
        {
            EnumMapping.Add("InputQueryMode.equalsIgnoreCase", Smart.Blazor.InputQueryMode.EqualsIgnoreCase);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.StartsWith))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.StartsWith, "startsWith");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.startsWith"))
        {
            EnumMapping.Add("InputQueryMode.startsWith", Smart.Blazor.InputQueryMode.StartsWith);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.StartsWithIgnoreCase))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.startsWithIgnoreCase"))
        {
            EnumMapping.Add("InputQueryMode.startsWithIgnoreCase", Smart.Blazor.InputQueryMode.StartsWithIgnoreCase);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.EndsWith))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.EndsWith, "endsWith");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.endsWith"))
        {
            EnumMapping.Add("InputQueryMode.endsWith", Smart.Blazor.InputQueryMode.EndsWith);
        }

        if (!EnumMapping.ContainsKey(Smart.Blazor.InputQueryMode.EndsWithIgnoreCase))
        {
            EnumMapping.Add(Smart.Blazor.InputQueryMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
        }

        if (!EnumMapping.ContainsKey("InputQueryMode.endsWithIgnoreCase"))
        {
            EnumMapping.Add("InputQueryMode.endsWithIgnoreCase", Smart.Blazor.InputQueryMode.EndsWithIgnoreCase);
        }
    }

    /// <summary>
    /// This walks the property bag recursively. Every IUtility value, and every IUtility found
    /// inside an enumerable value, is initialized with this component, and then its own Properties
    /// are walked as well. Values that are neither of these, and non-IUtility items inside
    /// enumerables, are skipped.
    /// </summary>
    protected void InitializeStorages(Dictionary<string, object> properties)
    {
        foreach (string key in properties.Keys)
        {
            IUtility prop = properties[key] as IUtility;

            if (prop != null)
            {
                prop.Initialize(this);
                InitializeStorages(prop.Properties);
            }
            else if (properties[key] is System.Collections.Generic.IEnumerable<object>)
            {
                foreach (var property in properties[key] as System.Collections.Generic.IEnumerable<object>)
                {
                    IUtility nestedProp = property as IUtility;

                    if (nestedProp != null)
                    {
                        nestedProp.Initialize(this);
                        InitializeStorages(nestedProp.Properties);
                    }
                }
            }
        }
    }

    /// <summary>
    /// All browser-side setup happens on the first render only, because the element reference and
    /// id exist only once the markup is in the page.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            DotNetObjectReference<BaseComponent> dotnetObject = this.JSRunner.CreateDotNetObjectRef(this);

            // Rendered is set before anything else here, so from this point the enum getters read
            // the client value and Dispose knows there is a client element to remove.
            Rendered = true;

            AddEnumMapping();
            // Nested settings objects are initialized before the bag is serialized, so the JSON
            // sent to the client reflects them.
            InitializeStorages(properties);

            string propertiesJSON = System.Text.Json.JsonSerializer.Serialize(properties);

            // The mapping string sent to the client uses keys of the form "EnumType.Member" with
            // the member name in PascalCase, and values that are the client's lowercase or
            // camelCase strings. Its entries must stay in step with AddEnumMapping, so any enum
            // member added there needs a matching entry here.
            this.JSRunner.Initialize(ElementId, oldId, "{\"DropDownButtonPosition.None\":\"none\",\"DropDownButtonPosition.Left\":\"left\",\"DropDownButtonPosition.Right\":\"right\",\"InputQueryMode.Contains\":\"contains\",\"InputQueryMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"InputQueryMode.DoesNotContain\":\"doesNotContain\",\"InputQueryMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"InputQueryMode.Equals\":\"equals\",\"InputQueryMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"InputQueryMode.StartsWith\":\"startsWith\",\"InputQueryMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"InputQueryMode.EndsWith\":\"endsWith\",\"InputQueryMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\"}", propertiesJSON, dotnetObject);
            // The resize handler is always attached. The change and changing handlers are attached
            // here only when an OnChange or OnChanging callback is bound at first render.
            this.JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnetObject);
            if (this.OnChange.HasDelegate)
            {
                this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetObject);
            }
            if (this.OnChanging.HasDelegate)
            {
                this.JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotnetObject);
            }
        }
    }

    /// <summary>
    /// When the license is valid the title is empty. Otherwise the trial notice becomes the
    /// element's title attribute and shows as its tooltip.
    /// </summary>
    private string title = (License.Valid ? "" : "You are using a Trial version of https://www.components.example/");

    [Parameter]
    public Action<Input> OnReady { get; set; }

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    /// <summary>
    /// The client calls this once its element is ready. OnReady runs first, then handlers are
    /// attached for the plain C# events. This is separate from the EventCallback checks made in
    /// OnAfterRender.
    /// </summary>
    [JSInvokable("OnComponentReady")]
    public void OnComponentReady()
    {
        if (this.OnReady != null)
        {
            this.OnReady(this);
        }
        // A fresh object reference is created for the handlers registered here.
        DotNetObjectReference<BaseComponent> dotnetObject = this.JSRunner.CreateDotNetObjectRef(this);


        // Handlers are attached only for events that have subscribers at this moment. A
        // subscription added later does not get a client handler from this method.
        if (this.Changed != null)
        {
            this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetObject);
        }
        if (this.Changing != null)
        {
            this.JSRunner.AddEventHandler(ElementId, "changing", "ChangingHandler", dotnetObject);
        }
    }

    protected override void OnInitialized()
    {
        // The runner's BeforeRender is called before the base initialization.
        this.JSRunner.BeforeRender();
        base.OnInitialized();
    }

    /// <summary>
    /// The client element is removed only when disposing and after a first render, because before
    /// that no browser-side element was ever initialized.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && Rendered)
        {
            this.JSRunner.Remove(ElementId);
        }
        base.Dispose(disposing);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The sequence numbers are fixed constants so that Blazor's render diffing can match the
        // frames across renders. Keep them unique and in order when adding attributes.
        builder.OpenElement(0, "smart-input");
        builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
        builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
        builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
        builder.AddAttribute(5, "blazor-state-mode", StateMode);
        builder.AddAttribute(6, "smart-blazor", true);
        builder.AddAttribute(7, "title", title);
        builder.AddAttribute(8, "id", ElementId);
        // ElementRef is filled in only after the element has rendered.
        builder.AddElementReferenceCapture(9, reference => ElementRef = reference);
        builder.AddMarkupContent(10, "\n    ");
        // The component cascades itself, so child components in ChildContent can receive this
        // Input as a cascading value.
        builder.OpenComponent<CascadingValue<Input>>(11);
        builder.AddAttribute(12, "Value", this);
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(childBuilder =>
        {
            childBuilder.AddMarkupContent(14, "\n        ");
            childBuilder.AddContent(15, ChildContent);
            childBuilder.AddMarkupContent(16, "\n    ");
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(17, "\n");
        builder.CloseElement();
    }

    public event InputChangedEventHandler Changed;

    /// <summary>
    ///  Occurs each time the input value is changed. The change event's detail element contains additional values, such as oldValue, oldLabel, value and label.
    /// </summary>
    [Parameter]
    public EventCallback<Event> OnChange { get; set; }

    [JSInvokable("ChangeHandler")]
    public async void ChangeHandler(string args)
    {
        // The event arrives as a JSON string from the client, and the raw "detail" entry stays in
        // the dictionary under its lowercase key.
        Event newEvent = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
        if (newEvent.ContainsKey("detail"))
        {
            // The detail is serialized back to text and then parsed with Newtonsoft.Json into the
            // typed detail class. The typed copy is stored under "Detail" alongside the original
            // "detail", so callback receivers can use either one.
            InputChangeEventDetail itemHelper = JsonConvert.DeserializeObject<InputChangeEventDetail>(System.Text.Json.JsonSerializer.Serialize(newEvent["detail"]));
            newEvent["Detail"] = itemHelper;
            // The C# Changed event fires whenever detail is present, whether or not an OnChange
            // callback is bound.
            if (this.Changed != null)
            {
                InputChangedEventArgs eventObject = new InputChangedEventArgs();
                eventObject.Label = itemHelper.Label;
                eventObject.OldLabel = itemHelper.OldLabel;
                eventObject.OldValue = itemHelper.OldValue;
                eventObject.Value = itemHelper.Value;
                this.Changed(this, eventObject);
            }
        }

        // The OnChange callback receives the event even when it has no detail.
        if (!this.OnChange.HasDelegate)
        {
            return;
        }
        await this.OnChange.InvokeAsync(newEvent);
    }

    public event InputChangingEventHandler Changing;

    /// <summary>
    ///  Occurs before the input's value is changed.
    /// </summary>
    [Parameter]
    public EventCallback<Event> OnChanging { get; set; }

    [JSInvokable("ChangingHandler")]
    public async void ChangingHandler(string args)
    {
        // This follows the same flow as ChangeHandler. The changing detail carries only OldValue
        // and Value, with no labels.
        Event newEvent = System.Text.Json.JsonSerializer.Deserialize<Event>(args);
        if (newEvent.ContainsKey("detail"))
        {
            InputChangingEventDetail itemHelper = JsonConvert.DeserializeObject<InputChangingEventDetail>(System.Text.Json.JsonSerializer.Serialize(newEvent["detail"]));
            newEvent["Detail"] = itemHelper;
            // Changing subscribers are notified before the OnChanging callback runs.
            if (this.Changing != null)
            {
                InputChangingEventArgs eventObject = new InputChangingEventArgs();
                eventObject.OldValue = itemHelper.OldValue;
                eventObject.Value = itemHelper.Value;
                this.Changing(this, eventObject);
            }
        }

        if (!this.OnChanging.HasDelegate)
        {
            return;
        }
        await this.OnChanging.InvokeAsync(newEvent);
    }

    /// <summary>
    /// Closes the popup.
    /// </summary>
    public void Close()
    {
        // Close, EnsureVisible, Open and Select forward a method name to the client element
        // identified by ElementId.
        this.InvokeMethod(ElementId, "close");
    }

    /// <summary>
    /// Scrolls to the element's position.
    /// </summary>
    public void EnsureVisible()
    {
        this.InvokeMethod(ElementId, "ensureVisible");
    }

    /// <summary>
    /// Opens the popup.
    /// </summary>
    public void Open()
    {
        this.InvokeMethod(ElementId, "open");
    }

    /// <summary>
    /// Selects input element's content.
    /// </summary>
    public void Select()
    {
        this.InvokeMethod(ElementId, "select");
    }
}
