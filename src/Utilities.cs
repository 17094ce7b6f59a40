using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Smart.Blazor
{
    public static class Utilities
    {
        /// <summary>
        /// Binds the method to the target through a delegate type built from its own parameter
        /// list and return type, so any signature can be called with DynamicInvoke.
        /// </summary>
        public static Delegate CreateDelegate(MethodInfo method, object target)
        {
            var types = method.GetParameters().Select(parameter => parameter.ParameterType).Append(method.ReturnType).ToArray();
            return Delegate.CreateDelegate(Expression.GetDelegateType(types), target, method);
        }
    }
}
