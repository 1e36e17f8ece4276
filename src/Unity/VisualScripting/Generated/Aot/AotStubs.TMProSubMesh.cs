/*
 * Parameterless static methods that each reference one UnityEngine.Object operator: equality,
 * inequality or the implicit bool conversion. Each applies the operator directly to null objects,
 * then through a StaticFunctionInvoker whose type arguments match that operator's signature.
 * Results are discarded and nothing is returned, so the methods only mention these operations and
 * generic instantiations in code.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// PreserveAttribute keeps this method from Unity's code stripping, even though nothing
        /// shown calls it.
        /// </summary>
        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            UnityEngine.Object obj0_0 = null;
            UnityEngine.Object obj1_0 = null;
            // The method name mentions TMP_SubMesh, but both operands are typed as
            // UnityEngine.Object, so Object's operator is the one applied.
            bool ret_bool = (obj0_0 != obj1_0);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj0_0, obj1_0);
            // This second Invoke call supplies only the target argument, with no operands.
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            UnityEngine.Object obj0_0 = null;
            // The cast to bool invokes UnityEngine.Object's implicit bool conversion, which the
            // invoker below mirrors with its <Object, bool> type arguments.
            bool ret_bool = (((bool)(UnityEngine.Object)obj0_0));
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj0_0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            UnityEngine.Object obj0_0 = null;
            UnityEngine.Object obj1_0 = null;
            bool ret_bool = (obj0_0 == obj1_0);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj0_0, obj1_0);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.PreserveAttribute]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            UnityEngine.Object obj0_0 = null;
            UnityEngine.Object obj1_0 = null;
            bool ret_bool = (obj0_0 != obj1_0);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, obj0_0, obj1_0);
            invoker.Invoke(null);
        }
    }
}
