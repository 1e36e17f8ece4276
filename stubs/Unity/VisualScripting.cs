// Stand-in for Visual Scripting's static function invokers, which its ahead-of-time stubs name.
using System;
using System.Reflection;

namespace Unity.VisualScripting
{
    public class StaticFunctionInvoker<TParam0, TResult>
    {
        private readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo method) { this.method = method; }
        public object Invoke(object target, params object[] args) => method.Invoke(null, args);
        public object Invoke(object target, TParam0 arg0) => Invoke(target, new object[] { arg0 });
    }

    public class StaticFunctionInvoker<TParam0, TParam1, TResult>
    {
        private readonly MethodInfo method;
        public StaticFunctionInvoker(MethodInfo method) { this.method = method; }
        public object Invoke(object target, params object[] args) => method.Invoke(null, args);
        public object Invoke(object target, TParam0 arg0, TParam1 arg1) => Invoke(target, new object[] { arg0, arg1 });
    }
}

// A namespace the scripts only name in a using directive.
namespace Unity.VisualScripting.FullSerializer
{
    public class fsSerializer
    {
    }
}
