/*
 * Keeps UnityEngine.Object's equality, inequality and implicit bool operators, plus matching
 * StaticFunctionInvoker generic instantiations, present in ahead-of-time builds by referencing
 * them from code the compiler has to emit. Each method is a [Preserve] static stub. Its body
 * evaluates one operator on null UnityEngine.Object locals, then builds a StaticFunctionInvoker
 * typed after that operator's signature and calls Invoke twice. The stubs share no state and need
 * no call order. The type in a method's name appears nowhere else, because every local is typed
 * UnityEngine.Object. Unused-local warnings are switched off because results such as b are never
 * read.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using System;
	using UnityEngine;
	using UnityEngine.Scripting;
	using UnityEngine.Events;
	using Unity.VisualScripting;
	using UnityEngine.EventSystems;
	using TMPro;

    #pragma warning disable 219, 168
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve keeps this method through managed code stripping. A stub with no callers in the
		/// build could otherwise be removed, and its references to the operator and the invoker
		/// type would go with it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
		{
			// Both locals are typed UnityEngine.Object, so != binds to UnityEngine.Object's
			// operator rather than to anything on EventTrigger. The invoker's type arguments
			// mirror that signature: two Object parameters and a bool result.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		/// <summary>
		/// Each stub carries its own Preserve. Removing it from one method exposes only that
		/// method's references to stripping, not its neighbours'.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
		{
			// The cast to bool uses UnityEngine.Object's implicit conversion, which Unity defines
			// as an existence check. StaticFunctionInvoker<Object, bool> matches that shape: one
			// parameter and a bool return.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Equality()
		{
			// With obj and obj2 both null, Unity's == yields true, so b would be true here. The
			// result is discarded; only the compiled reference to the operator matters.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
		{
			// Invoke is called once with the target and both operands, and once with only the
			// target. Both call shapes therefore appear in compiled code for this generic
			// instantiation.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
		{
			// This body is character for character the BaseInput implicit stub. Repeating
			// StaticFunctionInvoker<Object, bool> adds no new type, since a generic with identical
			// type arguments is one constructed type.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
		{
			// Null is passed as the constructor argument and as the Invoke target. Type checking
			// needs only the declared types, so the call sites exist in the IL whatever values
			// they would carry.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
		{
			// The order of type arguments follows the operator: the first two are the left and
			// right operands, and the last is the bool result.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		/// <summary>
		/// Every type name gets a trio of stubs: implicit, equality and inequality. When adding a
		/// type, copy all three together with their Preserve attributes.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
		{
			// Physics2DRaycaster appears only in the method name. Renaming this stub changes
			// nothing the compiler emits except the method's own name.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
		{
			// b receives the comparison result and is never read. That is the assigned-but-unused
			// case the disabled warning 219 covers.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
		{
			// The invoker local exists only inside the inner block. No code outside the block
			// reads it or the values Invoke returns.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
		{
			// PhysicsRaycaster follows the single-argument form: one Object in and a bool out,
			// matching the conversion evaluated just before.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
		{
			// Changing the local types from UnityEngine.Object to a derived type would still bind
			// to the same operator. However, it would no longer line up with the invoker's Object
			// type arguments.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextContainer_op_Implicit()
		{
			// The TMPro stubs reuse the EventSystems bodies unchanged. TextContainer appears only
			// in this method's name, and the body touches UnityEngine.Object alone.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextContainer_op_Equality()
		{
			// For TextContainer equality, the two-operand invoker repeats the instantiation
			// already built by the EventSystems equality stubs.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextContainer_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshPro_op_Implicit()
		{
			// The conversion from null gives false, so b is false here. The value is discarded
			// just like every other result in these stubs.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshPro_op_Equality()
		{
			// The TextMeshPro equality stub differs from the TextContainer one only in its name.
			// Nothing in the body is specific to TextMeshPro.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshPro_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshProUGUI_op_Implicit()
		{
			// TextMeshProUGUI repeats the one-parameter pattern. Its invoker again calls Invoke
			// with an argument and then without one, covering both call shapes.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshProUGUI_op_Equality()
		{
			// Removing any single stub's == line still leaves the invoker reference in place, and
			// the reverse also holds. The two statements keep different things in the build.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TextMeshProUGUI_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ColorGradient_op_Implicit()
		{
			// TMP_ColorGradient's conversion stub evaluates (bool)obj before creating the invoker.
			// The cast and the invoker are independent statements, so their order does not affect
			// the result.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ColorGradient_op_Equality()
		{
			// Two null operands again make == true here. Unity's operator treats two missing
			// objects as equal.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ColorGradient_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Dropdown_op_Implicit()
		{
			// TMP_Dropdown follows the conversion pattern unchanged: a bool from one Object, and a
			// one-argument invoker to match.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Dropdown_op_Equality()
		{
			// The equality stubs all construct the same three-type invoker. Keeping them
			// consistent means a change to one pattern should be applied to every copy.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Dropdown_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_FontAsset_op_Implicit()
		{
			// TMP_FontAsset's conversion stub references the same implicit operator as every other
			// conversion stub in this class.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_FontAsset_op_Equality()
		{
			// Two Object parameters and a bool result keep this invoker aligned with the ==
			// operator evaluated just before it.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_FontAsset_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_InputField_op_Implicit()
		{
			// TMP_InputField's stub matches the rest. If a new type's stub breaks the pattern,
			// only that stub's compiled references change.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_InputField_op_Equality()
		{
			// The == and the invoker are independent statements. Either could be removed without
			// changing what the other compiles to.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_InputField_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
		{
			// TMP_PackageResourceImporterWindow is again named only by the method. Like the
			// others, the conversion applies to an UnityEngine.Object local.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
		{
			// The invoker constructor receives null just as in the other stubs. Its generic
			// arguments, not the argument value, decide what is instantiated.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
		{
			// TMP_ScrollbarEventHandler's conversion stub is identical to its siblings apart from
			// its name.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
		{
			// Because both operands are null, the comparison's outcome is fixed at true. Only the
			// compiled reference to == matters here.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Implicit()
		{
			// TMP_SelectionCaret's conversion stub calls Invoke with obj and then with only the
			// target, like every conversion stub above.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Equality()
		{
			// This equality body matches the others word for word. The stub name is the only thing
			// that distinguishes it.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Settings_op_Implicit()
		{
			// TMP_Settings' conversion stub again pairs the implicit bool cast with a
			// StaticFunctionInvoker<Object, bool>.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Settings_op_Equality()
		{
			// The equality stub keeps the same operand order as its invoker: obj first, then obj2.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_Settings_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Implicit()
		{
			// TMP_SpriteAnimator continues the same one-parameter pattern. The discarded result b
			// is again covered by the suppressed warnings.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Equality()
		{
			// Equality with two null operands yields true for TMP_SpriteAnimator as it does
			// everywhere else in this class.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Implicit()
		{
			// TMP_SpriteAsset's conversion stub references no member of that type. Only
			// UnityEngine.Object's operator and the invoker appear.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Equality()
		{
			// The three-type invoker here is the same constructed type as in every other equality
			// and inequality stub.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_StyleSheet_op_Implicit()
		{
			// TMP_StyleSheet uses the unchanged conversion body, one Object in and a bool out.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_StyleSheet_op_Equality()
		{
			// Its equality stub keeps == and the invoker in the same block layout as the rest.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_StyleSheet_op_Inequality()
		{
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj != obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SubMesh_op_Implicit()
		{
			// TMP_SubMesh's conversion stub pairs the cast with a one-argument invoker, called
			// once with obj and once with only the target.
			UnityEngine.Object obj = null; bool b = (bool)obj; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); invoker.Invoke(null, obj); invoker.Invoke(null); }
		}
		[Preserve]
		public static void TMPro_TMP_SubMesh_op_Equality()
		{
			// Here == compares two null UnityEngine.Object locals, so b is true. The invoker then
			// references the two-operand instantiation once more.
			UnityEngine.Object obj = null; UnityEngine.Object obj2 = null; bool b = obj == obj2; { var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); invoker.Invoke(null, obj, obj2); invoker.Invoke(null); }
		}
	}
}
