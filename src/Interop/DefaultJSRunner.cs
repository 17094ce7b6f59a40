using Microsoft.JSInterop;

namespace Smart.Blazor.Interop
{
    /// <summary>
    /// The runner an app registers as its scoped IJSRunner; every call goes to the smartBlazor
    /// script object.
    /// </summary>
    public class DefaultJSRunner : JSRunner
    {
        public DefaultJSRunner(IJSRuntime runtime) : base(runtime)
        {
        }
    }
}
