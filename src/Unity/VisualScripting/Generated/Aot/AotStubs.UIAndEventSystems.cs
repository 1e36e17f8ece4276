/*
 * Holds static methods that reference Visual Scripting's StaticFunctionInvoker instantiations
 * together with UnityEngine.Object's equality, inequality and implicit bool operators, under
 * method names for UI, UI Elements and EventSystems component types. PreserveAttribute keeps each
 * method from being removed when the build strips unused code. Each body builds an invoker from
 * null, declares null UnityEngine.Object locals, applies the operator directly, then calls Invoke
 * twice: once with the target and typed arguments, once with the target alone. The methods take no
 * parameters, return nothing, share no state and do not call each other, so no call order is
 * required. Every local is typed UnityEngine.Object, so the operator each body binds to is
 * UnityEngine.Object's, whichever component type the method name gives.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using System;
	using UnityEngine;
	using Unity.VisualScripting;
	using Unity.VisualScripting.FullSerializer;

	[UnityEngine.Scripting.PreserveAttribute]
	public partial class AotStubs
	{
		/// <summary>
		/// Pairs the two-input, bool-result invoker with the != operator, under the
		/// HorizontalLayoutGroup name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
		{
			// The type arguments (two UnityEngine.Object inputs and a bool result) match the
			// signature of the != operator below, so this closed StaticFunctionInvoker type
			// appears in compiled code with that shape.
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both operands are declared as UnityEngine.Object rather than as the named UI type,
			// so overload resolution binds the operator below to UnityEngine.Object's definition.
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			// Applying the operator directly puts a reference to it in this method's body; with
			// both sides null, UnityEngine.Object's != returns false.
			result = arg0 != arg1;
			// This call passes the null target followed by one value for each typed input,
			// matching the invoker's generic parameter list.
			stub.Invoke(null, arg0, arg1);
			// This second call shape supplies only the target, so the Invoke form reached without
			// typed arguments is also referenced for this instantiation.
			stub.Invoke(null);
		}

		/// <summary>
		/// Pairs the one-input invoker from UnityEngine.Object to bool with the implicit bool
		/// conversion, under the LayoutElement name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_LayoutElement_op_Implicit()
		{
			// One UnityEngine.Object input and a bool result match the signature of the conversion
			// operator applied below.
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			// The cast invokes UnityEngine.Object's implicit bool conversion; for the null arg0 it
			// evaluates to false, because that conversion reports false for a null reference.
			result = (bool)arg0;
			// The one-argument call shape mirrors the single input in the invoker's type
			// arguments.
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Pairs the two-input invoker with the == operator, under the LayoutElement name.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_LayoutElement_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			// With both operands null, UnityEngine.Object's == returns true, so result here is
			// true.
			result = arg0 == arg1;
			// As in the other pairs, the typed call comes first and the target-only call follows;
			// either order references the same members.
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Same shape as the HorizontalLayoutGroup inequality method; the operator bound is
		/// UnityEngine.Object's, not one declared on LayoutElement.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_LayoutElement_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the VerticalLayoutGroup name; null input traces to false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the VerticalLayoutGroup name; null == null traces to true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the VerticalLayoutGroup name; null != null traces to false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Mask name, with arg0 typed as the base UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Mask name; both operands null, so the comparison yields true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Mask name; the same null operands give false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the RawImage name; the cast on a null UnityEngine.Object gives
		/// false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the RawImage name, binding to UnityEngine.Object's == through the
		/// declared local types.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RawImage_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the RawImage name, binding to UnityEngine.Object's != in the same
		/// way.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RawImage_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the RectMask2D name; invoker shape is one UnityEngine.Object input
		/// and a bool result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RectMask2D_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the RectMask2D name; invoker shape is two UnityEngine.Object inputs
		/// and a bool result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RectMask2D_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the RectMask2D name, with the same two-input invoker shape as the
		/// equality pair.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_RectMask2D_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Scrollbar name; null arg0 makes the cast false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Scrollbar_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Scrollbar name; null operands make == true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Scrollbar_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Scrollbar name; null operands make != false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Scrollbar_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the ScrollRect name, following the one-input pattern first seen
		/// under LayoutElement.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ScrollRect_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the ScrollRect name, following the two-input pattern.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ScrollRect_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the ScrollRect name, following the two-input pattern.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ScrollRect_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Selectable name; the cast still targets UnityEngine.Object's
		/// conversion because arg0 is declared as that type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Selectable_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Selectable name, comparing two null UnityEngine.Object references.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Selectable_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Selectable name, comparing the same two null references.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Selectable_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Slider name; invoking it calls stub.Invoke with one argument and
		/// then with none.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Slider_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Slider name; invoking it calls stub.Invoke with two arguments and
		/// then with none.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Slider_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Slider name, with the same two Invoke call shapes.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Slider_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Text name; the traced result for null input is false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Text_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Text name; the traced result for two nulls is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Text_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Text name; the traced result for two nulls is false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Text_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Toggle name, referencing UnityEngine.Object's implicit bool
		/// operator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Toggle_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Toggle name, referencing UnityEngine.Object's == operator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Toggle_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Toggle name, referencing UnityEngine.Object's != operator.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Toggle_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the ToggleGroup name; the local uses the base object type, not
		/// ToggleGroup.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ToggleGroup_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the ToggleGroup name; both locals use the base object type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ToggleGroup_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the ToggleGroup name; both locals use the base object type.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_ToggleGroup_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Outline name; one null input, one bool result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Outline_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Outline name; two null inputs, one bool result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Outline_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Outline name; two null inputs, one bool result.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Outline_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the PositionAsUV1 name, repeating the single-input invoker
		/// instantiation.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the PositionAsUV1 name, repeating the two-input invoker instantiation.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_PositionAsUV1_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the PositionAsUV1 name, repeating the two-input invoker
		/// instantiation.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the Shadow name; null arg0 converts to false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Shadow_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the Shadow name; null == null is true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Shadow_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the Shadow name; null != null is false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UI_Shadow_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the UIElements PanelEventHandler name, using the same
		/// UnityEngine.Object-typed local as the UI entries.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the PanelEventHandler name, using the same UnityEngine.Object-typed
		/// operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the PanelEventHandler name, using the same UnityEngine.Object-typed
		/// operands.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the UIElements PanelRaycaster name; null input gives false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the PanelRaycaster name; two nulls give true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the PanelRaycaster name; two nulls give false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the EventSystems EventSystem name, with the single-input invoker and
		/// two call shapes.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the EventSystem name, with the two-input invoker and two call shapes.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Inequality pair for the EventSystem name; like every inequality method here, its invoker
		/// type arguments match the equality method's.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 != arg1;
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}

		/// <summary>
		/// Conversion pair for the EventTrigger name; the cast on null yields false.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			bool result;
			result = (bool)arg0;
			stub.Invoke(null, arg0);
			stub.Invoke(null);
		}

		/// <summary>
		/// Equality pair for the EventTrigger name and the last method in the class; null == null
		/// yields true.
		/// </summary>
		[UnityEngine.Scripting.PreserveAttribute]
		public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
		{
			var stub = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			bool result;
			result = arg0 == arg1;
			// The typed two-argument call, followed by the target-only call, completes this final
			// pair.
			stub.Invoke(null, arg0, arg1);
			stub.Invoke(null);
		}
	}
}
