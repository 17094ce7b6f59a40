namespace Smart.Blazor
{
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text.Json.Serialization;
    using global::Microsoft.AspNetCore.Components;
    using global::Microsoft.AspNetCore.Components.Rendering;
    using global::Microsoft.AspNetCore.Components.Web;
    using global::Microsoft.JSInterop;
    
    public class MultiComboInput : Smart.Blazor.BaseComponent, Smart.Blazor.IMultiComboInputProperties
    {
        [JsonPropertyName("properties")]
        public Dictionary<string, object> Properties { get; set; }                
        /// <summary>
        /// Gets or sets the auto complete typing delay. The auto complete is refreshed after the last pressed key.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("autoCompleteDelay")]
        public int AutoCompleteDelay
        { 
            get { return GetPropertyValue<int>("autoCompleteDelay"); }
            set { SetPropertyValue("autoCompleteDelay", value); }
        }

        /// <summary>
        /// Gets or sets the dataSource.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("dataSource")]
        public object DataSource
        { 
            get { return GetPropertyValue<object>("dataSource"); }
            set {
                SetPropertyValue("dataSource", value);
                // Only an ObservableCollection<object> is watched. After each collection change
                // the whole DataSource is pushed to the browser again. The handler is detached
                // from the previously watched collection before a new one is watched.
                WatchDataSource(value as System.Collections.ObjectModel.ObservableCollection<object>);
            }
        }

        /// <summary>
        /// Gets or sets the disabled.
        /// </summary>
        [Parameter]             
        public override bool Disabled
        { 
            get { return GetPropertyValue<bool>("disabled"); }
            set { SetPropertyValue("disabled", value); }
        }

        /// <summary>
        /// Gets or sets the drop down button position.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("dropDownButtonPosition")]
        public DropDownButtonPosition DropDownButtonPosition
        { 
            // Before the first render the browser element holds no value yet, so the getter
            // returns the fixed default "right" when no value was assigned; after render, a
            // string with no "DropDownButtonPosition." entry in EnumMapping throws
            // KeyNotFoundException.
            get { if (Rendered || HasPropertyValue("dropDownButtonPosition")) { var value = GetPropertyValue<string>("dropDownButtonPosition"); return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition." + value]; } else { return (DropDownButtonPosition)EnumMapping["DropDownButtonPosition.right"];  } }
            // A value found in EnumMapping is stored as its lower-case string, such as Left
            // becoming "left"; any other value is stored as the raw enum, which the getter cannot
            // read back through the mapping.
            set { if (EnumMapping.ContainsKey(value)) { var enumValue = (string)EnumMapping[value]; SetPropertyValue("dropDownButtonPosition", enumValue); } else { SetPropertyValue("dropDownButtonPosition", value); } }
        }

        /// <summary>
        /// Gets or sets the height of the drop-down.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("dropDownHeight")]
        public object DropDownHeight
        { 
            get { return GetPropertyValue<object>("dropDownHeight"); }
            set { SetPropertyValue("dropDownHeight", value); }
        }

        /// <summary>
        /// Gets or sets the width of the drop-down.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("dropDownWidth")]
        public object DropDownWidth
        { 
            get { return GetPropertyValue<object>("dropDownWidth"); }
            set { SetPropertyValue("dropDownWidth", value); }
        }

        /// <summary>
        /// Gets or sets the input purpose.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("inputPurpose")]
        public string InputPurpose
        { 
            get { return GetPropertyValue<string>("inputPurpose"); }
            set { SetPropertyValue("inputPurpose", value); }
        }

        /// <summary>
        /// Gets or sets the maximum number of items that are rendered in the drop down for the autocomplete functionality.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("items")]
        public int Items
        { 
            get { return GetPropertyValue<int>("items"); }
            set { SetPropertyValue("items", value); }
        }

        /// <summary>
        /// Gets or sets the minimum length of the query that starts the auto completion.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("minLength")]
        public int MinLength
        { 
            get { return GetPropertyValue<int>("minLength"); }
            set { SetPropertyValue("minLength", value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("name")]
        public string Name
        { 
            get { return GetPropertyValue<string>("name"); }
            set { SetPropertyValue("name", value); }
        }

        /// <summary>
        /// Determines whether the drop down list is rendered and visible.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("opened")]
        public bool IsOpened
        { 
            get { return GetPropertyValue<bool>("opened"); }
            set { SetPropertyValue("opened", value); }
        }

        /// <summary>
        /// Gets or sets the placeholder.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("placeholder")]
        public string Placeholder
        { 
            get { return GetPropertyValue<string>("placeholder"); }
            set { SetPropertyValue("placeholder", value); }
        }

        /// <summary>
        /// Gets or sets the query that is used to filter the drop-down When queryMode = &#039;custom&#039;. It is used only if the input&#039;s value is an array of selected indexes. Several patterns like &lt;b&gt;[1,2,4]&lt;/b&gt;, &lt;b&gt;{1,2,4}&lt;/b&gt; are possible..
        /// </summary>
        [Parameter]             
        [JsonPropertyName("query")]
        public object Query
        { 
            get { return GetPropertyValue<object>("query"); }
            set { SetPropertyValue("query", value); }
        }

        /// <summary>
        /// Gets or sets query filter function.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("queryMode")]
        public MultiComboInputQueryMode QueryMode
        { 
            // Before the first render the getter returns ContainsIgnoreCase when no value was
            // assigned; after render the stored string must match one of the
            // "MultiComboInputQueryMode." keys, for example "startsWith" maps to StartsWith.
            get { if (Rendered || HasPropertyValue("queryMode")) { var value = GetPropertyValue<string>("queryMode"); return (MultiComboInputQueryMode)EnumMapping["MultiComboInputQueryMode." + value]; } else { return (MultiComboInputQueryMode)EnumMapping["MultiComboInputQueryMode.containsIgnoreCase"];  } }
            set { if (EnumMapping.ContainsKey(value)) { var enumValue = (string)EnumMapping[value]; SetPropertyValue("queryMode", enumValue); } else { SetPropertyValue("queryMode", value); } }
        }

        /// <summary>
        /// Determines whether the element is read-only.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("readonly")]
        public bool Readonly
        { 
            get { return GetPropertyValue<bool>("readonly"); }
            set { SetPropertyValue("readonly", value); }
        }

        /// <summary>
        /// Adjusts the element for right-to-left representation. Use it if your application uses right-to-left globalization.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("rightToLeft")]
        public bool RightToLeft
        { 
            get { return GetPropertyValue<bool>("rightToLeft"); }
            set { SetPropertyValue("rightToLeft", value); }
        }

        /// <summary>
        /// Gets or sets the separator.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("separator")]
        public string Separator
        { 
            get { return GetPropertyValue<string>("separator"); }
            set { SetPropertyValue("separator", value); }
        }

        /// <summary>
        /// Determines whether a &#039;Select All&#039; option will be shown on top of the items.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("selectAll")]
        public bool SelectAll
        { 
            get { return GetPropertyValue<bool>("selectAll"); }
            set { SetPropertyValue("selectAll", value); }
        }

        /// <summary>
        /// Determines whether the drop down list is sorted by the label in alphabetical order. Non-alphabetical characters are ignored during sorting.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("sorted")]
        public bool Sorted
        { 
            get { return GetPropertyValue<bool>("sorted"); }
            set { SetPropertyValue("sorted", value); }
        }

        /// <summary>
        /// Determines the sort direction of a multi-combo when sorted is enabled.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("sortDirection")]
        public string SortDirection
        { 
            get { return GetPropertyValue<string>("sortDirection"); }
            set { SetPropertyValue("sortDirection", value); }
        }

        /// <summary>
        /// Determines the visibility of the input tags.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("inputTagsMode")]
        public MultiComboInputInputTagsMode InputTagsMode
        { 
            // Before the first render the getter returns Many when no value was assigned;
            // after render only "one" and "many" resolve, and any other stored string throws.
            get { if (Rendered || HasPropertyValue("inputTagsMode")) { var value = GetPropertyValue<string>("inputTagsMode"); return (MultiComboInputInputTagsMode)EnumMapping["MultiComboInputInputTagsMode." + value]; } else { return (MultiComboInputInputTagsMode)EnumMapping["MultiComboInputInputTagsMode.many"];  } }
            set { if (EnumMapping.ContainsKey(value)) { var enumValue = (string)EnumMapping[value]; SetPropertyValue("inputTagsMode", enumValue); } else { SetPropertyValue("inputTagsMode", value); } }
        }

        /// <summary>
        /// Gets or sets the theme applied to the element.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("theme")]
        public string Theme
        { 
            get { return GetPropertyValue<string>("theme"); }
            set { SetPropertyValue("theme", value); }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("type")]
        public string Type
        { 
            get { return GetPropertyValue<string>("type"); }
            set { SetPropertyValue("type", value); }
        }

        /// <summary>
        /// Gets or sets the unfocusable state of the element.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("unfocusable")]
        public bool Unfocusable
        { 
            get { return GetPropertyValue<bool>("unfocusable"); }
            set { SetPropertyValue("unfocusable", value); }
        }

        /// <summary>
        /// Represents the value of the element.
        /// </summary>
        [Parameter]             
        [JsonPropertyName("value")]
        public string Value
        { 
            get { return GetPropertyValue<string>("value"); }
            set { SetPropertyValue("value", value); }
        }

        // Registered on construction, so enum parameters set before the first render are
        // stored as the element's strings and the getters find their default keys.
        public MultiComboInput()
        {
            AddEnumMapping();
        }
        /// <summary>
        /// Each enum value is added twice, enum to string for the setters and prefixed string to
        /// enum for the getters. The ContainsKey checks make repeated calls harmless, because
        /// EnumMapping.Add would throw on a duplicate key.
        /// </summary>
        protected void AddEnumMapping()
        {
            if (!EnumMapping.ContainsKey(DropDownButtonPosition.None))
            {
                EnumMapping.Add(DropDownButtonPosition.None, "none");
            }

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

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.Contains))
            {
                EnumMapping.Add(MultiComboInputQueryMode.Contains, "contains");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.contains"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.contains", MultiComboInputQueryMode.Contains);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.ContainsIgnoreCase))
            {
                EnumMapping.Add(MultiComboInputQueryMode.ContainsIgnoreCase, "containsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.containsIgnoreCase"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.containsIgnoreCase", MultiComboInputQueryMode.ContainsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.DoesNotContain))
            {
                EnumMapping.Add(MultiComboInputQueryMode.DoesNotContain, "doesNotContain");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.doesNotContain"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.doesNotContain", MultiComboInputQueryMode.DoesNotContain);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.DoesNotContainIgnoreCase))
            {
                EnumMapping.Add(MultiComboInputQueryMode.DoesNotContainIgnoreCase, "doesNotContainIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.doesNotContainIgnoreCase"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.doesNotContainIgnoreCase", MultiComboInputQueryMode.DoesNotContainIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.Equals))
            {
                EnumMapping.Add(MultiComboInputQueryMode.Equals, "equals");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.equals"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.equals", MultiComboInputQueryMode.Equals);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.EqualsIgnoreCase))
            {
                EnumMapping.Add(MultiComboInputQueryMode.EqualsIgnoreCase, "equalsIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.equalsIgnoreCase"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.equalsIgnoreCase", MultiComboInputQueryMode.EqualsIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.StartsWith))
            {
                EnumMapping.Add(MultiComboInputQueryMode.StartsWith, "startsWith");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.startsWith"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.startsWith", MultiComboInputQueryMode.StartsWith);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.StartsWithIgnoreCase))
            {
                EnumMapping.Add(MultiComboInputQueryMode.StartsWithIgnoreCase, "startsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.startsWithIgnoreCase"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.startsWithIgnoreCase", MultiComboInputQueryMode.StartsWithIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.EndsWith))
            {
                EnumMapping.Add(MultiComboInputQueryMode.EndsWith, "endsWith");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.endsWith"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.endsWith", MultiComboInputQueryMode.EndsWith);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputQueryMode.EndsWithIgnoreCase))
            {
                EnumMapping.Add(MultiComboInputQueryMode.EndsWithIgnoreCase, "endsWithIgnoreCase");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputQueryMode.endsWithIgnoreCase"))
            {
                EnumMapping.Add("MultiComboInputQueryMode.endsWithIgnoreCase", MultiComboInputQueryMode.EndsWithIgnoreCase);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputInputTagsMode.One))
            {
                EnumMapping.Add(MultiComboInputInputTagsMode.One, "one");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputInputTagsMode.one"))
            {
                EnumMapping.Add("MultiComboInputInputTagsMode.one", MultiComboInputInputTagsMode.One);
            }

            if (!EnumMapping.ContainsKey(MultiComboInputInputTagsMode.Many))
            {
                EnumMapping.Add(MultiComboInputInputTagsMode.Many, "many");
            }

            if (!EnumMapping.ContainsKey("MultiComboInputInputTagsMode.many"))
            {
                EnumMapping.Add("MultiComboInputInputTagsMode.many", MultiComboInputInputTagsMode.Many);
            }
        }

        /// <summary>
        /// Walks the property values recursively and calls Initialize(this) on every IUtility,
        /// whether it is stored directly or inside an enumerable, and then does the same for that
        /// utility's own Properties. Entries that are neither are skipped, and enumerable items
        /// that are not IUtility are ignored.
        /// </summary>
        protected void InitializeStorages(Dictionary<string, object> properties)
        {
            foreach (var key in properties.Keys)
            {
                var value = properties[key] as IUtility;
                if (value != null)
                {
                    value.Initialize(this);
                    InitializeStorages(value.Properties);
                }
                else if (properties[key] is IEnumerable<object>)
                {
                    foreach (var obj in properties[key] as IEnumerable<object>)
                    {
                        var collectionValue = obj as IUtility;

                        if (collectionValue != null)
                        {
                            collectionValue.Initialize(this);
                            InitializeStorages(collectionValue.Properties);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order matters here. Rendered must be true and the mapping must be filled before any
        /// enum getter reads live values, and storages must be initialized before the properties
        /// are serialized into the options sent to the browser.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
    	{       
    		if (firstRender) 
    		{
                var dotnetHelper = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);

                Rendered = true;
                
                AddEnumMapping();

                InitializeStorages(properties);

                // The options are serialized only after InitializeStorages has run, so the nested
                // utilities are bound to this component when the browser element receives them.
                var options = System.Text.Json.JsonSerializer.Serialize(properties);
    
                // The enum table passed here is the inverse of the pairs added in AddEnumMapping;
                // adding an enum member means updating both, or the browser side and the getters
                // will disagree on its string form.
                this.JSRunner.Initialize(ElementId, oldId, "{\"DropDownButtonPosition.None\":\"none\",\"DropDownButtonPosition.Left\":\"left\",\"DropDownButtonPosition.Right\":\"right\",\"MultiComboInputQueryMode.Contains\":\"contains\",\"MultiComboInputQueryMode.ContainsIgnoreCase\":\"containsIgnoreCase\",\"MultiComboInputQueryMode.DoesNotContain\":\"doesNotContain\",\"MultiComboInputQueryMode.DoesNotContainIgnoreCase\":\"doesNotContainIgnoreCase\",\"MultiComboInputQueryMode.Equals\":\"equals\",\"MultiComboInputQueryMode.EqualsIgnoreCase\":\"equalsIgnoreCase\",\"MultiComboInputQueryMode.StartsWith\":\"startsWith\",\"MultiComboInputQueryMode.StartsWithIgnoreCase\":\"startsWithIgnoreCase\",\"MultiComboInputQueryMode.EndsWith\":\"endsWith\",\"MultiComboInputQueryMode.EndsWithIgnoreCase\":\"endsWithIgnoreCase\",\"MultiComboInputInputTagsMode.One\":\"one\",\"MultiComboInputInputTagsMode.Many\":\"many\"}", options, dotnetHelper); 
                this.JSRunner.AddEventHandler(ElementId, "resize", "ResizeHandler", dotnetHelper); 

                // The change listener is registered only when OnChange has a delegate at first
                // render; if OnChange is assigned later, no listener is attached here.
                if (OnChange.HasDelegate)
                {
                    this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetHelper);
                }
    		} 
    	}

        /// <summary>
        /// This method is called by Smart UI web components to let the Blazor component know that the properties have been set and the component is ready to use.
        /// </summary> 
        [Parameter]
        public System.Action<MultiComboInput> OnReady { get; set; }

        /// <summary>
        /// Called from the browser once the element has applied its properties. The change listener
        /// is attached for subscribers of Changed here, because Changed is not checked at first
        /// render. When OnChange is also set, the handler may end up registered twice.
        /// </summary>
        [JSInvokable("OnComponentReady")]
        public void OnComponentReady()
        {
            this.OnReady?.Invoke(this);
            var dotnetHelper = this.JSRunner.CreateDotNetObjectRef<BaseComponent>(this);
            if (Changed != null)
            {
                this.JSRunner.AddEventHandler(ElementId, "change", "ChangeHandler", dotnetHelper);
            }
        }

        protected override void OnInitialized()
        {
            // The runner is prepared before base initialization, so it is in place before the
            // first render.
            this.JSRunner.BeforeRender();
            base.OnInitialized();
        }

        /// <summary>
        /// The browser element is removed only if it was rendered, because before the first render
        /// there is nothing to remove.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Rendered)
            {
                this.JSRunner.Remove(ElementId);
            }
            base.Dispose(disposing);
        }
         
        /// <summary>
        /// Component's template.
        /// </summary>      
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// This event is raised when the selection is changed.
        /// </summary>
        public event MultiComboInputChangedEventHandler Changed;

        [Parameter]
        public EventCallback<Event> OnChange { get; set; }
        
        /// <summary>
        /// The browser sends the event serialized as JSON. The "detail" member is re-serialized and
        /// then read with Newtonsoft into the typed detail. The parsed detail is stored under
        /// "Detail", with a capital D, next to the original "detail".
        /// </summary>
        [JSInvokable("ChangeHandler")]
        public async void ChangeHandler(string args)
        {
            var value = System.Text.Json.JsonSerializer.Deserialize<Event>(args);

            // Without a "detail" member the Changed event is skipped, but OnChange still receives
            // the raw event.
            if (value.ContainsKey("detail"))
            {
                string detail = System.Text.Json.JsonSerializer.Serialize((dynamic)value["detail"]);

                var e = Newtonsoft.Json.JsonConvert.DeserializeObject<MultiComboInputChangeEventDetail>(detail);

                value["Detail"] = e;

                if (this.Changed != null)
                {
                    var changeEventArgs = new MultiComboInputChangedEventArgs { Label = e.Label, OldLabel = e.OldLabel, OldValue = e.OldValue, Value = e.Value };

                    this.Changed(this, changeEventArgs);
                }
            }

            if (OnChange.HasDelegate)
            {
                await OnChange.InvokeAsync(value);
            }
        }
    
        /// <summary>
        /// Closes the drop down list. Calling this method will close the drop down list.
        /// </summary>
        public void Close()                
        {
            this.InvokeMethod(this.ElementId, "close");
        }

        /// <summary>
        /// Ensures that a given group/item is visible.
        /// </summary>
        public void EnsureVisible()                
        {
            this.InvokeMethod(this.ElementId, "ensureVisible");
        }

        /// <summary>
        /// Opens the drop down list. Calling this method will open the drop down list.
        /// </summary>
        public void Open()                
        {
            this.InvokeMethod(this.ElementId, "open");
        }

        /// <summary>
        /// Selects all text in the input
        /// </summary>
        public void Select()                
        {
            this.InvokeMethod(this.ElementId, "select");
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers 0 to 13 must stay constant between renders for the render tree
            // to compare correctly; if an attribute is added, use new numbers instead of
            // renumbering the existing ones.
            builder.OpenElement(0, "smart-multi-combo-input");
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDownHandler));
            builder.AddAttribute(2, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUpHandler));
            builder.AddAttribute(3, "onkeypress", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyPressHandler));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
            builder.AddAttribute(5, "blazor-state-mode", StateMode);
            builder.AddAttribute(6, "smart-blazor", true);
            builder.AddAttribute(7, "title", title);
            builder.AddAttribute(8, "id", ElementId);
            builder.AddElementReferenceCapture(9, elementReference => ElementRef = elementReference);
            // The component is cascaded to its child content as a MultiComboInput, so nested
            // components can find their parent.
            builder.OpenComponent<CascadingValue<MultiComboInput>>(10);
            builder.AddAttribute(11, "Value", this);
            builder.AddAttribute(12, "ChildContent", new RenderFragment(childBuilder =>
            {
                childBuilder.AddContent(13, ChildContent);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The title attribute is non-empty only when License.Valid is false, and it is evaluated
        /// once for each component instance.
        /// </summary>
        private string title = !License.Valid ? "You are using a Trial version of https://www.vendor.example/" : "";
    }

    public class MultiInputChangeEventDetail
    {
        /// <summary>
        /// Gets or sets label.
        /// </summary>
        [JsonPropertyName("label")]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets oldLabel.
        /// </summary>
        [JsonPropertyName("oldLabel")]
        public object OldLabel { get; set; }

        /// <summary>
        /// Gets or sets oldValue.
        /// </summary>
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        /// <summary>
        /// Gets or sets value.
        /// </summary>
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

    public class MultiInputChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Gets or sets label.
        /// </summary>
        [JsonPropertyName("label")]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets oldLabel.
        /// </summary>
        [JsonPropertyName("oldLabel")]
        public object OldLabel { get; set; }

        /// <summary>
        /// Gets or sets oldValue.
        /// </summary>
        [JsonPropertyName("oldValue")]
        public object OldValue { get; set; }

        /// <summary>
        /// Gets or sets value.
        /// </summary>
        [JsonPropertyName("value")]
        public object Value { get; set; }
    }

}
