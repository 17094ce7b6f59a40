/*
 * Bridges Blazor components to the smartBlazor script functions. Each JSRunner method forwards its
 * arguments to a function named smartBlazor plus a suffix through the IJSRuntime given at
 * construction. When that runtime is also an IJSInProcessRuntime, as in WebAssembly hosting,
 * several calls run synchronously instead, and the WASM property reports which mode is active.
 * CreateDotNetObjectRef makes the reference that components pass to Initialize and to the handler
 * and getter calls, and DisposeDotNetObjectRef releases it. Property values and method arguments
 * travel to the script as JSON strings.
 */
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace Smart.Blazor
{
    /// <summary>
    /// JSRunner implements every member with a virtual method, so a subclass can replace a single
    /// call.
    /// </summary>
    public interface IJSRunner
    {
        bool WASM { get; }
        DotNetObjectReference<BaseComponent> CreateDotNetObjectRef<T>(T value) where T : BaseComponent;
        void DisposeDotNetObjectRef<T>(DotNetObjectReference<T> value) where T : class;
        ValueTask<bool> Initialize(string elementId, string oldId, string mappings, string properties, DotNetObjectReference<BaseComponent> dotNetObject);
        ValueTask<bool> Remove(string elementId);
        void BeforeRender();
        void AddCallbackHandler(string elementId, string callbackName, string callback, DotNetObjectReference<BaseComponent> dotNetObject);
        void RemoveCallbackHandler(string elementId, string callbackName, string callback);
        void AddEventHandler(string elementId, string callbackName, string callback, DotNetObjectReference<BaseComponent> dotNetObject);
        void RemoveEventHandler(string elementId, string callbackName, string callback);
        Task<T> GetPropertyValue<T>(string elementId, string propertyName, string callback, DotNetObjectReference<BaseComponent> dotNetObject);
        void SetPropertyValue<T>(string elementId, string propertyName, T value);
        void AddClass(string elementId, string className);
        void RemoveClass(string elementId, string className);
        Task InvokeMethod(string elementId, string name, params object[] args);
        Task<T> InvokeGetMethod<T>(string elementId, string name, params object[] args);
    }

    public abstract class JSRunner : IJSRunner
    {
        protected readonly IJSRuntime runtime;
        /// <summary>
        /// Set only when the runtime supports in-process calls and null otherwise; each branch
        /// below tests it to choose synchronous Invoke over InvokeAsync.
        /// </summary>
        protected IJSInProcessRuntime wasmRuntime;
        /// <summary>
        /// Prefix of every script function name, so Remove targets smartBlazor.removeComponent.
        /// </summary>
        const string SMART_NAMESPACE = "smartBlazor";

        public JSRunner(IJSRuntime runtime)
        {
            this.runtime = runtime;
            // The as cast yields null instead of throwing when the runtime lacks in-process
            // support.
            this.wasmRuntime = runtime as IJSInProcessRuntime;
        }

        public bool WASM
        {
            get
            {
                return this.wasmRuntime != null;
            }
        }
        public DotNetObjectReference<BaseComponent> CreateDotNetObjectRef<T>(T value) where T : BaseComponent
        {
            // The reference is typed as BaseComponent whatever T is, which matches the parameter
            // type of the methods that receive it.
            return DotNetObjectReference.Create<BaseComponent>(value);
        }
        public void DisposeDotNetObjectRef<T>(DotNetObjectReference<T> value) where T : class
        {
            // Null is accepted and ignored, so a reference that was never created can be passed.
            if (value != null)
                value.Dispose();
        }

        public virtual ValueTask<bool> Initialize(string elementId, string oldId, string mappings, string properties, DotNetObjectReference<BaseComponent> dotNetObject)
        {
            if (this.wasmRuntime != null)
            {
                // In-process path: the script has run before this returns, but its bool result is
                // dropped and a default ValueTask, whose value is false, is handed back.
                this.wasmRuntime.Invoke<bool>($"{SMART_NAMESPACE}.initComponent", new object[] { elementId, oldId, mappings, properties, dotNetObject });
                return new ValueTask<bool>();
            }
            else
            {
                return this.runtime.InvokeAsync<bool>($"{SMART_NAMESPACE}.initComponent", new object[] { elementId, oldId, mappings, properties, dotNetObject });
            }
        }

        public virtual ValueTask<bool> Remove(string elementId)
        {
            return this.runtime.InvokeAsync<bool>($"{SMART_NAMESPACE}.removeComponent", new object[] { elementId });
        }

        public virtual void BeforeRender()
        {
            // Not awaited: the method returns once the call is dispatched, without waiting for the
            // script.
            this.runtime.InvokeAsync<bool>($"{SMART_NAMESPACE}.beforeRender", new object[] { });
        }

        public virtual void AddCallbackHandler(string elementId, string callbackName, string callback, DotNetObjectReference<BaseComponent> dotNetObject)
        {
            // Always sent through the asynchronous runtime and not awaited, even when an
            // in-process runtime exists.
            this.runtime.InvokeVoidAsync($"{SMART_NAMESPACE}.addCallbackHandler", new object[] { elementId, callbackName, callback, dotNetObject });
        }

        public virtual void RemoveCallbackHandler(string elementId, string callbackName, string callback)
        {
            this.runtime.InvokeVoidAsync($"{SMART_NAMESPACE}.removeCallbackHandler", new object[] { elementId, callbackName, callback });
        }

        public virtual void AddEventHandler(string elementId, string eventName, string callback, DotNetObjectReference<BaseComponent> dotNetObject)
        {
            if (this.wasmRuntime != null)
            {
                // Synchronous here, so the handler is registered on the script side before this
                // method returns; RemoveEventHandler always goes asynchronously.
                this.wasmRuntime.InvokeVoid($"{SMART_NAMESPACE}.addEventHandler", new object[] { elementId, eventName, callback, dotNetObject });
            }
            else
            {
                this.runtime.InvokeVoidAsync($"{SMART_NAMESPACE}.addEventHandler", new object[] { elementId, eventName, callback, dotNetObject });
            }
        }

        public virtual void RemoveEventHandler(string elementId, string eventName, string callback)
        {
            this.runtime.InvokeVoidAsync($"{SMART_NAMESPACE}.removeEventHandler", new object[] { elementId, eventName, callback });
        }

        public virtual async Task<T> GetPropertyValue<T>(string elementId, string propertyName, string callback, DotNetObjectReference<BaseComponent> dotNetObject)
        {
            if (this.wasmRuntime != null)
            {
                // The in-process result is returned directly, and the async method wraps it in an
                // already completed task.
                return this.wasmRuntime.Invoke<T>($"{SMART_NAMESPACE}.getPropertyValue", new object[] { elementId, propertyName, callback, dotNetObject });
            }
            else
            {
                return await this.runtime.InvokeAsync<T>($"{SMART_NAMESPACE}.getPropertyValue", new object[] { elementId, propertyName, callback, dotNetObject });
            }
        }

        public virtual void SetPropertyValue<T>(string elementId, string propertyName, T value)
        {
            // Serialized before the call, so the script receives JSON text: true arrives as true
            // and the text abc arrives wrapped in quotes.
            string newValue = JsonSerializer.Serialize(value);

            if (this.wasmRuntime != null)
            {
                this.wasmRuntime.Invoke<string>($"{SMART_NAMESPACE}.setPropertyValue", new object[] { elementId, propertyName, newValue });
            }
            else
            {
                // Not awaited in this branch, so the value may not be applied yet when the method
                // returns.
                this.runtime.InvokeAsync<string>($"{SMART_NAMESPACE}.setPropertyValue", new object[] { elementId, propertyName, newValue });
            }
        }

        public virtual void AddClass(string elementId, string className)
        {
            // Class changes always use the asynchronous runtime and are not awaited.
            this.runtime.InvokeAsync<string>($"{SMART_NAMESPACE}.addClass", new object[] { elementId, className });
        }

        public virtual void RemoveClass(string elementId, string className)
        {
            this.runtime.InvokeAsync<string>($"{SMART_NAMESPACE}.removeClass", new object[] { elementId, className });
        }

        public virtual async Task InvokeMethod(string elementId, string name, params object[] args)
        {
            // The whole params array becomes one JSON array string: arguments 1 and "a" are sent
            // as [1,"a"], and no extra arguments are sent as [].
            string newValue = JsonSerializer.Serialize(args);

            if (this.wasmRuntime != null)
            {
                // The in-process result is discarded; only the asynchronous branch waits for the
                // script to finish.
                this.wasmRuntime.Invoke<object>($"{SMART_NAMESPACE}.invokeMethod", new object[] { elementId, name, newValue });
            }
            else
            {
                await this.runtime.InvokeAsync<object>($"{SMART_NAMESPACE}.invokeMethod", new object[] { elementId, name, newValue });
            }
        }

        public virtual async Task<T> InvokeGetMethod<T>(string elementId, string name, params object[] args)
        {
            // Arguments are packed as in InvokeMethod and go to the same smartBlazor.invokeMethod
            // function; here the result is kept and converted to T.
            string newValue = JsonSerializer.Serialize(args);

            if (this.wasmRuntime != null)
            {
                return this.wasmRuntime.Invoke<T>($"{SMART_NAMESPACE}.invokeMethod", new object[] { 
                    elementId, name, newValue});
            }
            else
            {
                // CancellationToken.None means nothing on this side can cancel the call.
                return await this.runtime.InvokeAsync<T>($"{SMART_NAMESPACE}.invokeMethod", CancellationToken.None, new object[] { 
                    elementId, name, newValue });

            }
        }
    }
}
