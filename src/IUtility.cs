using System.Collections.Generic;

namespace Smart.Blazor
{
    /// <summary>
    /// A settings object: its script-side values in Properties, and callbacks that reach it through
    /// the component it is registered with.
    /// </summary>
    public interface IUtility
    {
        Dictionary<string, object> Properties { get; set; }
        void Initialize(BaseComponent component);
    }
}
