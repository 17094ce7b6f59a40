/*
 * Base class for Blazor components that mirror a page element through the injected JSRunner. A
 * per-instance dictionary holds property values by the element's own names and serves as a cache.
 * Before Rendered is true, reads and writes touch only that dictionary. After it, writes are
 * pushed to the element, and reads of simple-typed values also ask the page and raise
 * PropertyChanged when the cached value has changed. The page calls back through the JSInvokable
 * methods: UpdateProperty writes reported values into the same dictionary, OnCustomCallback routes
 * calls to registered utility objects, and ResizeHandler raises OnResize while pushes are
 * suspended. Dispose releases the object reference handed to the page and stops watching the data
 * source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
using System.Linq;

namespace Smart.Blazor
{
	public abstract class BaseComponent : ComponentBase, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Raised with the dictionary key that changed, such as "disabled" or "className", rather
		/// than the C# property name.
		/// </summary>
		public event PropertyChangedEventHandler? PropertyChanged;
		/// <summary>
		/// With no argument the empty name is sent, which the standard PropertyChangedEventArgs
		/// convention reads as "all properties".
		/// </summary>
		private void NotifyPropertyChanged(String propertyName = "")
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Static, so one dictionary is shared by every instance of every subclass.
		/// </summary>
		static protected Dictionary<object, object> EnumMapping = new Dictionary<object, object>();
		/// <summary>
		/// Static, so the flag affects all components at once. While it is false, SetPropertyValue
		/// still updates the cache but neither pushes to the page nor raises PropertyChanged.
		/// </summary>
		[DefaultValue(true)]
		protected static bool CanSetProperty { get; set; } = true;
		/// <summary>
		/// Holds the ElementId that was in effect just before the last assignment to Id.
		/// </summary>
		protected string oldId = "";
		private string stateMode = "none";
		/// <summary>
		/// Keys are the element's camelCase names ("id", "disabled", "className", "style",
		/// "dataSource"). The runtime type of a stored value decides how UpdateProperty converts
		/// later values from the page.
		/// </summary>
		protected Dictionary<string, object> properties = new Dictionary<string, object>();
		/// <summary>
		/// Looked up by the "id" field of OnCustomCallback's data. Only values that implement
		/// IUtility are ever invoked.
		/// </summary>
		internal Dictionary<string, object> customCallbacks = new Dictionary<string, object>();
		public BaseComponent()
		{
		}

		[Inject]
		public IJSRunner? JSRunner { get; set; }
		public void Dispose()
		{
			try
			{
				this.Dispose(true);
				// Clearing the cached id means a read of ElementId after disposal uses Id again or
				// generates a fresh id.
				this.elementId = null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		protected virtual void Dispose(bool disposing)
		{
			// This guard makes repeated calls do nothing after the first one.
			if (!this.Disposed)
			{
                this.Disposed = true;
				_dotNetObjectReference?.Dispose();
				_dotNetObjectReference = null;
				// Passing null detaches the handler from the collection watched last.
				this.WatchDataSource(null);
			}
		}

		private System.Collections.Specialized.INotifyCollectionChanged? watchedDataSource;
		/// <summary>
		/// Watches the data source the component was given last: on any add, remove, move or reset
		/// the whole DataSource is pushed to the element again, not just the change. A new
		/// collection, null or Dispose drops the handler from the one watched before.
		/// </summary>
		protected void WatchDataSource(System.Collections.Specialized.INotifyCollectionChanged? collection)
		{
			if (this.watchedDataSource != null)
			{
				this.watchedDataSource.CollectionChanged -= this.DataSourceCollectionChanged;
			}
			this.watchedDataSource = collection;
			if (collection != null)
			{
				collection.CollectionChanged += this.DataSourceCollectionChanged;
			}
		}

		private void DataSourceCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
		{
			// The stored dataSource is a collection, not one of the five simple types, so this
			// read returns the cached value without asking the page. The push goes straight to
			// JSRunner, which skips both the equality check and the CanSetProperty flag.
			this.JSRunner!.SetPropertyValue(this.ElementId, "dataSource", this.GetPropertyValue<object>("dataSource"));
		}

		public virtual void Focus()
		{
			// Runs the element's own "focus" method in the page. Nothing is stored in the cache.
			this.InvokeMethod(this.ElementId, "focus");
		}

		public virtual void Blur()
		{
			this.InvokeMethod(this.ElementId, "blur");
		}
		protected bool Disposed { get; private set; }
		private ElementReference elementRef;
		public ElementReference ElementRef
		{
			get
			{
                // When GetCustomElementRef is set, its result is used in place of the stored
                // reference.
                if (GetCustomElementRef == null)
				{
					return this.elementRef;
				}
				return GetCustomElementRef();
			}
			protected set
			{
				this.elementRef = value;
			}
		}
		private Func<ElementReference>? GetCustomElementRef { get; set; }
        private string? elementId;
		public virtual string ElementId
        {
            get
            {
                // A non-empty Id always wins and overwrites the cached id. For example, after Id
                // is set to "grid1", this returns "grid1" even if a generated id was cached
                // before.
                if (!string.IsNullOrEmpty(this.Id))
                {
                    this.elementId = this.Id;
                }
                // The generated id is created once and then reused until Dispose clears it. This
                // keeps every later page call aimed at the same element.
                if (this.elementId == null)
                {
                    this.elementId = "Smart" + UniqueIDGenerator.Instance.Generate;
                }

				return this.elementId;
            }
            
            private set
	        {
		        elementId = value;
	        }
        }
				
		/// <summary>
		/// Kept in a plain field, not in the dictionary, so it is never pushed to the page.
		/// </summary>
		[Parameter]
		public string StateMode
		{
			get
			{
				return this.stateMode;
			}
			set
			{
				this.stateMode = value;
			}
		}
		/// <summary>
		/// Gates all page traffic. While it is false, the getters and setters work on the
		/// dictionary alone.
		/// </summary>
		public bool Rendered { get; protected set; }
        [Parameter]
		public virtual bool Disabled
		{
			// Before the first render this is false when no value was assigned, and the cache is
			// read otherwise. After it, the read goes through the page.
			get
			{
				if (!Rendered && !HasPropertyValue("disabled"))
				{
					return false;
				}
				return this.GetPropertyValue<bool>("disabled");
			}
			set
			{
				this.SetPropertyValue("disabled", value);
			}
		}
		/// <summary>
		/// Written straight into the dictionary, not through SetPropertyValue, so a new Id is
		/// neither pushed to the page nor reported through PropertyChanged.
		/// </summary>
		[Parameter]
		public string Id
		{
			get
			{
				if (this.properties.ContainsKey("id"))
				{
					return (string)this.properties["id"];
				}
				return "";
			}
			set
			{
				// Read before the dictionary changes, so oldId gets the previous id. For example,
				// with no Id and a generated "Smart…" id, setting Id to "a" stores that generated
				// id here.
				this.oldId = this.ElementId;
				this.properties["id"] = value;
			}
		}

		[Parameter]
		public string Style
		{
			get
			{
				// Same pattern as Disabled. Before the first render an unassigned style reads as
				// "" rather than null.
				if (!Rendered && !HasPropertyValue("style"))
				{
					return "";
				}

				return this.GetPropertyValue<string>("style");
			}
			set
			{
				this.SetPropertyValue("style", value);
			}
		}
		[Parameter]
		public string Class
		{

			get
			{
				// The key is the element's "className", not "class".
				if (!Rendered && !HasPropertyValue("className"))
				{
					return "";
				}

				return this.GetPropertyValue<string>("className");
			}
			set
			{
				this.SetPropertyValue("className", value);
			}
		}

		/// <summary>
		/// The base version ignores the child and only schedules a render.
		/// </summary>
		internal protected virtual void AddChild(BaseComponent component)
		{
			StateHasChanged();
		}

		public void AddClass(string className)
		{
			// Goes straight to the page, so the cached "className" value is not updated.
			this.JSRunner!.AddClass(this.ElementId, className);
		}

		public void RemoveClass(string className)
		{
			this.JSRunner!.RemoveClass(this.ElementId, className);
		}

		public Task<T> GetProperty<T>(string propertyName)
		{
			// Only the first character is lowered, so "SelectedIndex" becomes "selectedIndex". An
			// empty name makes Substring throw ArgumentOutOfRangeException.
			var name = propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1);
			return this.GetPropertyValueAsync<T>(name);
		}

		public bool SetProperty<T>(string propertyName, T value)
		{
			var name = propertyName.Substring(0, 1).ToLower() + propertyName.Substring(1);
			// This read can ask the page for the value first. A null stored value is compared as
			// null.
			var oldValue = this.GetPropertyValue<T>(name);
			// Returns true only when the value differed and was stored. An equal value leaves both
			// the cache and the page untouched.
			if (!object.Equals(oldValue, value))
			{
				this.SetPropertyValue(name, value);
				return true;
			}
			return false;
		}

		[Parameter]
		public EventCallback<Event> OnResize { get; set; }

        [JSInvokable("ResizeHandler")]
        public async void ResizeHandler(string args)
        {
            // The JSON is deserialized only when a handler is attached. With no handler the call
            // does nothing.
            if (this.OnResize.HasDelegate)
			{
			    Event arguments = System.Text.Json.JsonSerializer.Deserialize<Event>(args); 
			    // Because the flag is static, property sets made by any component while this
			    // handler is being awaited update caches only.
			    BaseComponent.CanSetProperty = false;
				try
				{
					await this.OnResize!.InvokeAsync(arguments);
				}
				finally
				{
					// Pushes resume even if the handler throws.
					BaseComponent.CanSetProperty = true;
				}
			}                      			
        }
		protected override bool ShouldRender()
		{
            // After the first render, this returns true only while IsDirty is set, and that
            // happens only inside this class's StateHasChanged and RefreshState. Renders started
            // by the framework, such as after new parameters, go through ComponentBase's own
            // StateHasChanged, which this hides without overriding, so they are skipped.
            if (Rendered && !this.IsDirty)
			{
			    return false; 
			}
		    return base.ShouldRender();
		}
		public void StateHasChanged()
		{
			// ComponentBase.StateHasChanged calls ShouldRender synchronously, so IsDirty must be
			// true during that call for a render to be queued. It is reset straight after.
			this.IsDirty = true;
			base.StateHasChanged();
			this.IsDirty = false;
		}
		public bool IsDirty { get; set; } = false;
		/// <summary>
		/// Ends in the same state as StateHasChanged and sets the same flag around it.
		/// </summary>
		public  void RefreshState()
		{
			this.IsDirty = true;
			this.StateHasChanged();
			this.IsDirty = false;
		}

		public override Task SetParametersAsync(ParameterView parameters)
		{
			return base.SetParametersAsync(parameters);
		}

		protected override Task OnAfterRenderAsync(bool firstRender)
		{
			return base.OnAfterRenderAsync(firstRender);
		}

		/// <summary>
		/// Collects any attribute given to the component that matches no declared parameter.
		/// </summary>
		[Parameter(CaptureUnmatchedValues = true)]
		public Dictionary<string, object>? Attributes { get; set; }	   
	    /// <summary>
	    /// True whenever the key exists, even when the stored value is null.
	    /// </summary>
	    protected bool HasPropertyValue(string propertyName)
        {
            if (this.properties.ContainsKey(propertyName))
			{
			    return true;
			}
		    return false;
        }		
        private DotNetObjectReference<BaseComponent>? _dotNetObjectReference;
		public DotNetObjectReference<BaseComponent> DotNetObjectReference
		{
			get
			{
				// Created on first use and then reused, so the page always gets the same
				// reference. Dispose clears it, and a later read would create a new one.
				if (_dotNetObjectReference == null)
				{
					_dotNetObjectReference = JSRunner!.CreateDotNetObjectRef(this);
				}
				return _dotNetObjectReference;
			}
		}	
		
		/// <summary>
		/// The page sends JSON with "name", "value" and optionally "type". A known key is converted
		/// to the runtime type already stored for it. An unknown key is converted by the "type"
		/// tag. The returned task carries the stored value, or 1 on the tag path.
		/// </summary>
		[JSInvokable("UpdateProperty")]
		public Task UpdateProperty(String data)
		{
            Dictionary<string, object> result = JsonSerializer.Deserialize<Dictionary<string, object>>(data);

			if (properties.ContainsKey(result.GetValueOrDefault("name").ToString())){
				// A stored null has no runtime type, so it falls to Object and the incoming value
				// is kept as a string.
				System.Type type = properties[result.GetValueOrDefault("name").ToString()] != null ? properties[result.GetValueOrDefault("name").ToString()].GetType() : typeof(Object);
				if (type.Equals(typeof(string)))
				{	
					properties[result.GetValueOrDefault("name").ToString()] = result.GetValueOrDefault("value").ToString();
				}
				else if (type.Equals(typeof(bool)))
				{
					properties[result.GetValueOrDefault("name").ToString()] = Convert.ToBoolean(result.GetValueOrDefault("value").ToString());									
				}
				else if (type.Equals(typeof(double)))
				{
					properties[result.GetValueOrDefault("name").ToString()] = Convert.ToDouble(result.GetValueOrDefault("value").ToString(), System.Globalization.CultureInfo.InvariantCulture);
				}
				else if (type.Equals(typeof(Int32)))
				{
                    int intValue;
                    // Non-integer text changes the stored type. For example, a stored 5 followed
                    // by an incoming "7.5" is stored as the double 7.5.
                    if (Int32.TryParse(result.GetValueOrDefault("value").ToString(), out intValue))
					{
					    properties[result.GetValueOrDefault("name").ToString()] = Convert.ToInt32(result.GetValueOrDefault("value").ToString());
					}
					else
					{
					    properties[result.GetValueOrDefault("name").ToString()] = Convert.ToDouble(result.GetValueOrDefault("value").ToString(), System.Globalization.CultureInfo.InvariantCulture);
					}
				}
				else if (type.Equals(typeof(System.DateTime)))
				{
					properties[result.GetValueOrDefault("name").ToString()] = Convert.ToDateTime(result.GetValueOrDefault("value").ToString());
				}	
				else if (type.Equals(typeof(Int32[])) || type.Equals(typeof(string[])))
				{
                    // "{}" is taken as an empty array. Otherwise each JSON element is turned into
                    // its string form.
                    List<object> resultArray = result.GetValueOrDefault("value").ToString() != "{}" ? JsonSerializer.Deserialize<List<Object>>(result.GetValueOrDefault("value").ToString()) : new List<object>();
                    String[] elements = new string[resultArray.Count()];          
                    string propertyName = result.GetValueOrDefault("name").ToString();
                    for (int i = 0; i < resultArray.Count; i++)
                    {
                        elements[i] = Convert.ToString(resultArray[i]);
                    }
                    // Any name that contains "indexes", ignoring case, is parsed into int[]. For
                    // example, "selectedIndexes" with "[1,2]" gives {1,2}, except on a component
                    // whose runtime type name is Tree, which keeps the strings.
                    if (propertyName.ToLower().IndexOf("indexes") >= 0 && this.GetType().Name != "Tree")
					{
					    int[] intResult = Array.ConvertAll(elements, s => int.Parse(s));                        
                        properties[result.GetValueOrDefault("name").ToString()] = intResult;
                    }
                    else
					{
                        properties[result.GetValueOrDefault("name").ToString()] = elements;
                    }
                }
				else if (type.Equals(typeof(IEnumerable<Object>)))
				{
                    List<object> resultArray = JsonSerializer.Deserialize<List<Object>>(result.GetValueOrDefault("value").ToString());					
					properties[result.GetValueOrDefault("name").ToString()] = resultArray;
				}
				else if (type.Equals(typeof(Object)))
				{
					properties[result.GetValueOrDefault("name").ToString()] = result.GetValueOrDefault("value").ToString();
				}
				else
				{
					string json = result.GetValueOrDefault("value").ToString();
					// Any other type is deserialized back into that same type. For list types,
					// "{}" is first swapped for "[]", so it yields an empty list instead of
					// failing.
					properties[result.GetValueOrDefault("name").ToString()] = JsonSerializer.Deserialize(json == "{}" && typeof(System.Collections.IList).IsAssignableFrom(type) ? "[]" : json, type);
				}
				return Task.FromResult(properties[result.GetValueOrDefault("name").ToString()]);
			}

			// A key not yet in the cache is converted by the "type" tag. Unknown tags store the
			// raw text as a string.
			if (result.GetValueOrDefault("type").ToString() == "int")
			{
                properties[result.GetValueOrDefault("name").ToString()] = Convert.ToInt32(result.GetValueOrDefault("value").ToString());
			}
			else if (result.GetValueOrDefault("type").ToString() == "double")
			{
                properties[result.GetValueOrDefault("name").ToString()] = Convert.ToDouble(result.GetValueOrDefault("value").ToString(), System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (result.GetValueOrDefault("type").ToString() == "boolean")
			{				
				properties[result.GetValueOrDefault("name").ToString()] = Convert.ToBoolean(result.GetValueOrDefault("value").ToString());
			}
			else if (result.GetValueOrDefault("type").ToString() == "date")
			{
                properties[result.GetValueOrDefault("name").ToString()] = Convert.ToDateTime(result.GetValueOrDefault("value").ToString());
            }
			else if (result.GetValueOrDefault("type").ToString() == "array")
			{
				List<object> resultArray = result.GetValueOrDefault("value").ToString() != "{}" ? JsonSerializer.Deserialize<List<Object>>(result.GetValueOrDefault("value").ToString()) : new List<object>();
                String[] elements = new string[resultArray.Count()];
                string propertyName = result.GetValueOrDefault("name").ToString();
                for (int i = 0; i < resultArray.Count; i++)
                {
                    elements[i] = Convert.ToString(resultArray[i]);
                }
				if (propertyName.ToLower().IndexOf("indexes") >= 0 && this.GetType().Name != "Tree")
				{
					int[] intResult = Array.ConvertAll(elements, s => int.Parse(s));
                    properties[result.GetValueOrDefault("name").ToString()] = intResult;
                }
				else
				{
					properties[result.GetValueOrDefault("name").ToString()] = elements;
				}
			}
			else
			{
				properties[result.GetValueOrDefault("name").ToString()] = result.GetValueOrDefault("value").ToString();
			}
			// Cache reads that follow see the new key, and later updates take the typed path
			// above.
			return Task.FromResult(1);
		}

		/// <summary>
		/// Returns the cached value and, after render, also asks the page for bool, DateTime, int,
		/// string and double values. It passes the "UpdateProperty" name and DotNetObjectReference,
		/// then rereads the dictionary. What is returned is whatever the cache holds at that
		/// moment, not the result of the page call.
		/// </summary>
		protected T GetPropertyValue<T>(string propertyName)
		{
			if (this.properties.ContainsKey(propertyName))
			{
				if (Rendered)
				{
					// A null stored value counts as Object, so it is returned from the cache
					// without a page read.
					var type = this.properties[propertyName]?.GetType() ?? typeof(Object);

					if (type.Equals(typeof(bool)) || type.Equals(typeof(System.DateTime)) || type.Equals(typeof(Int32)) || type.Equals(typeof(string)) || type.Equals(typeof(double)))
                    {                       
						// Captured before the page is asked, so the comparison below can detect a
						// value written back through UpdateProperty.
						var oldValue = (T)this.properties[propertyName];
						
						var propertyValue = this.JSRunner!.GetPropertyValue<T>(this.ElementId, propertyName, "UpdateProperty", this.DotNetObjectReference);
						if (this.JSRunner!.WASM)
						{ // In .NET 5 & 6, sadly, the APIs for .NET in JS can't resolve a task asynchronously
							var value = (T)this.properties[propertyName];
							
							if (!oldValue.Equals(value))
							{
								this.NotifyPropertyChanged(propertyName);
							}								
						}
						else{
							// Outside WASM the comparison waits until the page call completes, so
							// PropertyChanged may fire after this method has already returned the
							// older cached value.
							propertyValue.GetAwaiter().OnCompleted(() =>
							{
								var value = (T)this.properties[propertyName];
								
								if (!oldValue.Equals(value))
								{
									this.NotifyPropertyChanged(propertyName);
								}							
							});		
						}						
					}
				}
				return (T)this.properties[propertyName];
			}
			if (Rendered)
			{
				var type = typeof(T);
				
				if (type.Equals(typeof(bool)) || type.Equals(typeof(System.DateTime)) || type.Equals(typeof(Int32)) || type.Equals(typeof(string)) || type.Equals(typeof(double)))
                {           
					// With no cached value, a default for T is seeded first, such as false for
					// bool or 0 for int, so the cast and the comparison below have something to
					// work with.
					if (type.Equals(typeof(string)))
                	{	
						this.properties[propertyName] = "";
					}
					else if (type.Equals(typeof(bool)))
					{
						this.properties[propertyName] = false;
					}
					else if (type.Equals(typeof(System.DateTime)))
					{
					    this.properties[propertyName] = default(DateTime);
					}
					else if (type.Equals(typeof(Int32)))
					{
					    this.properties[propertyName] = 0;
					}
					else if (type.Equals(typeof(double)))
					{
					    this.properties[propertyName] = 0.0;
					}
					else
					{
						this.properties[propertyName] = default(T);
					}
					var oldValue = (T)this.properties[propertyName];
					var propertyValue = this.JSRunner!.GetPropertyValue<T>(this.ElementId, propertyName, "UpdateProperty", this.DotNetObjectReference);
					if (this.JSRunner!.WASM)
					{ // In .NET 5 & 6, sadly, the APIs for .NET in JS can't resolve a task asynchronously
						var value = (T)this.properties[propertyName];
							
						if (!oldValue.Equals(value))
						{
							this.NotifyPropertyChanged(propertyName);
						}								
					}
					else{
						propertyValue.GetAwaiter().OnCompleted(() =>
						{
							var value = (T)this.properties[propertyName];
							
							if (!oldValue.Equals(value))
							{
								this.NotifyPropertyChanged(propertyName);
							}
								
						});		
					}				
					return (T)this.properties[propertyName];
				}
			}
			
			// Reached before render, or for a missing key whose T is not one of the five simple
			// types. Nothing is stored.
			return default(T);
		}

		/// <summary>
		/// Same cache and page logic as GetPropertyValue. For simple types after render it returns
		/// the page's own task, and otherwise a completed task holding the cached value or
		/// default(T).
		/// </summary>
		protected Task<T> GetPropertyValueAsync<T>(string propertyName)
		{
			if (this.properties.ContainsKey(propertyName))
			{
				if (Rendered)
				{
					var type = this.properties[propertyName]?.GetType() ?? typeof(Object);

					if (type.Equals(typeof(bool)) || type.Equals(typeof(System.DateTime)) || type.Equals(typeof(Int32)) || type.Equals(typeof(string)) || type.Equals(typeof(double)))
                    {                       
						var oldValue = (T)this.properties[propertyName];						
						var propertyValue = this.JSRunner!.GetPropertyValue<T>(this.ElementId, propertyName, "UpdateProperty", this.DotNetObjectReference);
						if (this.JSRunner!.WASM)
						{ // In .NET 5 & 6, sadly, the APIs for .NET in JS can't resolve a task asynchronously
							var value = (T)this.properties[propertyName];
							
							if (!oldValue.Equals(value))
							{
								this.NotifyPropertyChanged(propertyName);
							}								
						}
						else{
							propertyValue.GetAwaiter().OnCompleted(() =>
							{
								var value = (T)this.properties[propertyName];
                                
								if (!oldValue.Equals(value))
								{
									this.NotifyPropertyChanged(propertyName);
								}								
							});		
						}
						return propertyValue;						
					}
				}
				return Task.FromResult((T)this.properties[propertyName]);
			}
			if (Rendered)
			{
				var type = typeof(T);
				
				if (type.Equals(typeof(bool)) || type.Equals(typeof(System.DateTime)) || type.Equals(typeof(Int32)) || type.Equals(typeof(string)) || type.Equals(typeof(double)))
                {           
					if (type.Equals(typeof(string)))
                	{	
						this.properties[propertyName] = "";
					}
					else if (type.Equals(typeof(bool)))
					{
						this.properties[propertyName] = false;
					}
					else if (type.Equals(typeof(System.DateTime)))
					{
					    this.properties[propertyName] = default(DateTime);
					}
					else if (type.Equals(typeof(Int32)))
					{
					    this.properties[propertyName] = 0;
					}
					else if (type.Equals(typeof(double)))
					{
					    this.properties[propertyName] = 0.0;
					}
					else
					{
						this.properties[propertyName] = default(T);
					}
					var oldValue = (T)this.properties[propertyName];
					var propertyValue = this.JSRunner!.GetPropertyValue<T>(this.ElementId, propertyName, "UpdateProperty", this.DotNetObjectReference);
					if (this.JSRunner!.WASM)
					{ // In .NET 5 & 6, sadly, the APIs for .NET in JS can't resolve a task asynchronously
						var value = (T)this.properties[propertyName];
							
						if (!oldValue.Equals(value))
						{
							this.NotifyPropertyChanged(propertyName);
						}								
					}
					else{
						propertyValue.GetAwaiter().OnCompleted(() =>
						{
							var value = (T)this.properties[propertyName];
							
							if (!oldValue.Equals(value))
							{
								this.NotifyPropertyChanged(propertyName);
							}	
                                
						});		
					}				
					return propertyValue;
				}
			}
			
			return Task.FromResult(default(T));
		}

		protected void SetPropertyValue<T>(string propertyName, T value)
		{
			if (this.properties.ContainsKey(propertyName))
			{
                // An equal value returns early. For example, setting Disabled to true twice pushes
                // once and raises one PropertyChanged.
                if (object.Equals(this.properties[propertyName], value))
				{
				    return;
				}
			}			

			this.properties[propertyName] = value;

			// Before render the value is only cached. When the component renders, the cached
			// values are available to be sent.
			if (Rendered && BaseComponent.CanSetProperty)
			{
					this.JSRunner!.SetPropertyValue(this.ElementId, propertyName, value);											
					this.NotifyPropertyChanged(propertyName);
		    }            
		}
		
		[JSInvokable("OnCustomCallback")]
		public Object? OnCustomCallback(string data)
		{
			// The data is a JSON object of strings: "id" selects the target in customCallbacks,
			// "name" selects the method, and "detail" is a further JSON object whose values become
			// the arguments, in key order.
			var details = JsonSerializer.Deserialize<Dictionary<string, string>>(data);
			var value = details.GetValueOrDefault("id");
			var name = details.GetValueOrDefault("name");
			var eventArg = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(details.GetValueOrDefault("detail"));			
			var args = new object[eventArg.Count];
			int i = 0;
			foreach (String dataObject in eventArg.Keys)
			{
                JsonElement str = (JsonElement) eventArg[dataObject];
				if (str.ValueKind == JsonValueKind.Number)
				{										
				     // Numbers are split by their text. For example, 3 becomes an int and 3.5
				     // becomes a double.
				     if (str.ToString().IndexOf(".") >= 0)
				     {
			            args[i] = str.GetDouble();
				     }
				     else
				     {
				        args[i] = str.GetInt32();
				     }
				}
                else if (str.ValueKind == JsonValueKind.String)
				{
				     args[i] = str.GetString();
				}
                else if (str.ValueKind == JsonValueKind.True)
				{
				     args[i] = true;
				}
                else if (str.ValueKind == JsonValueKind.False)
				{
				     args[i] = false;
				}
                else if (str.ValueKind == JsonValueKind.Null)
				{
				     args[i] = null;
				}
				else if (str.ValueKind == JsonValueKind.Object)
				{
					try{
						// An object argument is flattened one level into a dictionary. Nested
						// objects are kept as raw JSON text, and nested numbers are read as int.
						Dictionary<string, Object> newDetails = JsonSerializer.Deserialize<Dictionary<string, Object>>(str.GetRawText());
						var newDetailsValue = new Dictionary<string, Object>();;
						foreach (String nDataObject in newDetails.Keys)
						{
							JsonElement strValue = (JsonElement) newDetails[nDataObject];
							if (strValue.ValueKind == JsonValueKind.String)
							{
								newDetailsValue.Add(nDataObject, strValue.GetString());
							}
							else if (strValue.ValueKind == JsonValueKind.Number)
							{
								newDetailsValue.Add(nDataObject, strValue.GetInt32());
							}
							else if (strValue.ValueKind == JsonValueKind.Null)
							{
								newDetailsValue.Add(nDataObject, null);
							}
							else if (strValue.ValueKind == JsonValueKind.Object)
							{
								newDetailsValue.Add(nDataObject, strValue.GetRawText());
							}
							else if (strValue.ValueKind == JsonValueKind.True)
							{
								newDetailsValue.Add(nDataObject, true);
							}
							else if (strValue.ValueKind == JsonValueKind.False)
							{
								newDetailsValue.Add(nDataObject, false);
							}
						}
						// An empty object, or any failure while reading one, passes the raw JSON
						// text instead.
						if (newDetailsValue.Keys.Count > 0) {
							args[i] = newDetailsValue;
						}
						else {
							args[i] = str.GetRawText();
						}					
					}
					catch 
					{
						args[i] = str.GetRawText();
					}
				}
				else
				{
					args[i] = str.GetString();
				}											
				i++;
			}
			
			var CallBackComponent = customCallbacks.GetValueOrDefault(value);
			if (CallBackComponent is IUtility)
			{
				// The method is found by name through reflection on the target's runtime type. The
				// arguments are passed by position, so their count and order must match that
				// method's parameters.
				var CallbackMethod = Utilities.CreateDelegate(CallBackComponent.GetType().GetMethod(name), CallBackComponent);
				var result = CallbackMethod.DynamicInvoke(args);
				if (result != null)
				{
				    return result;
				}
				// When the method returns nothing, the first argument, if any, is handed back to
				// the page instead.
				if (args.Length > 0 && args[0] != null)
				{
				    return args[0];
				}
			}
			// Also returned when the id has no IUtility target registered.
			return null;
		}

		protected Task<T> InvokeGetMethod<T>(string ElementId, string methodName, params Object[] args)
		{
			// The ElementId parameter shadows the property, so a caller can target an element
			// other than this one.
			return JSRunner!.InvokeGetMethod<T>(ElementId, methodName, args);			
			
		}

		protected void InvokeMethod(string ElementId, string methodName, params Object[] args)
		{
			JSRunner!.InvokeMethod(ElementId, methodName, args);			
		}

		protected async Task OnKeyDownHandler(KeyboardEventArgs args)
		{
			// Forwards the Blazor keyboard event unchanged to the component's OnKeyDown callback.
			await this.OnKeyDown.InvokeAsync(args);
		}

		[Parameter]
		public EventCallback<KeyboardEventArgs> OnKeyDown { get; set; }

		protected async Task OnKeyPressHandler(KeyboardEventArgs args)
		{
			await this.OnKeyPress.InvokeAsync(args);
		}

		[Parameter]
		public EventCallback<KeyboardEventArgs> OnKeyPress { get; set; }

		protected async Task OnKeyUpHandler(KeyboardEventArgs args)
		{
			await this.OnKeyUp.InvokeAsync(args);
		}

		[Parameter]
		public EventCallback<MouseEventArgs> OnClick { get; set; }

		protected async Task OnClickHandler(MouseEventArgs args)
		{
			await this.OnClick.InvokeAsync(args);
		}

		[Parameter]
		public EventCallback<KeyboardEventArgs> OnKeyUp { get; set; }
	}
}
