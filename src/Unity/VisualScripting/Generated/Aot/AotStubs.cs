/*
 * Keeps UnityEngine.Object's bool conversion, == operator and != operator reachable in the build.
 * Each operator is referenced twice, once as a plain expression and once through a
 * StaticFunctionInvoker with matching generic arguments. Every method repeats one of three fixed
 * shapes under a different type-name prefix. None takes parameters, returns a value or shares
 * state with another, so the methods can run in any order, or never. All locals are null and each
 * invoker is built from null, so the code handles no real data. Its effect comes from the
 * operators, generic instantiations and Invoke overloads it names, which the [Preserve] attributes
 * shield from Unity's code stripping.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine;
	using UnityEngine.Scripting;

	#pragma warning disable 109

    [Preserve]
	public partial class AotStubs {

		/// <summary>
		/// [Preserve] keeps this method through Unity's code stripping even though nothing here
		/// calls it. Without the attribute the stripper may drop the method, and with it every
		/// operator and generic instantiation it references.
		/// </summary>
		[Preserve]
		static public void UnityEngine_WindZone_op_Implicit() {
			// Object binds to UnityEngine.Object through the UnityEngine import, since no System
			// namespace is imported. The operators below are therefore UnityEngine.Object's
			// overloads, not plain reference comparison.
			Object o = null;
			bool result;
			// A cast cannot stand alone as a C# statement, so the value is assigned to a local.
			// With o null, UnityEngine.Object's bool conversion yields false, the same answer it
			// gives for a destroyed object.
			result = (bool)o;

			// The type arguments give the operand type and then the bool result, matching a
			// one-operand conversion. The two-operand stubs use <Object, Object, bool> instead.
			// The constructor receives null rather than a member to wrap.
			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			// The first argument is null because the wrapped function is static and has no
			// instance. o follows as the single operand.
			convert0.Invoke(null, o);
	
			// This call passes only the target, so it binds to a different Invoke overload than
			// the two-argument call above. Both overloads end up referenced.
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void UnityEngine_WindZone_op_Equality() {
			// Both operands are typed Object, and that declared type, not the runtime value, is
			// what picks the operator overload during compilation.
			Object x = null;
			Object y = null;
			bool result;
			// With x and y both null, UnityEngine.Object's == returns true. Like the cast, a
			// comparison cannot be a statement by itself, hence the assignment.
			result = x == y;

			// The three type arguments are the two operand types of == followed by its bool
			// result.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			// The target is null, then both operands follow in the same order as in the comparison
			// written above.
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void UnityEngine_WindZone_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			// != is referenced separately because it is a distinct operator method from ==. With
			// two nulls it gives false, the negation of the true from ==.
			result = x != y;

			// The generic shape is identical to the == stub. Only the operator used in the
			// expression above tells the two stubs apart.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// From here the three shapes repeat under each type-name prefix. Only the method name
		/// changes; every stub still operates on Object rather than on the named type. So the
		/// operators referenced are UnityEngine.Object's in every case.
		/// </summary>
		[Preserve]
		static public void FadeTween_op_Implicit() {
			Object o = null;
			bool result;
			// In every _op_Implicit stub, a null o makes result false.
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void FadeTween_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			// In every _op_Equality stub, two nulls make result true.
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void FadeTween_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			// In every _op_Inequality stub, two nulls make result false.
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// To cover another type, copy all three stubs with a new prefix and keep [Preserve] on
		/// each one. A stub without the attribute is not shielded from stripping.
		/// </summary>
		[Preserve]
		static public void PositionTween_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			// A new invoker is built on each call and lives only in this local. No instance is
			// shared between stubs or kept after the method returns.
			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PositionTween_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			// The declaration of result carries no initializer. C#'s definite-assignment rule is
			// met by this assignment before any read, so no read may come earlier.
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PositionTween_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			// Invoke's return value is discarded. Only the call itself matters, so nothing
			// downstream depends on what it yields.
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Method names must stay unique within the class. These are parameterless static methods,
		/// so two with the same name would be duplicate definitions and would not compile.
		/// </summary>
		[Preserve]
		static public void ScaleTween_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void ScaleTween_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			// The invoker's generic arguments must match the operand types used in the expression
			// above. Otherwise the stub references a different instantiation from the one the
			// operator call needs.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void ScaleTween_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Each stub is self-contained, with no fields read or written. Reordering, removing or
		/// adding stubs affects no other method in the class.
		/// </summary>
		[Preserve]
		static public void LeanTester_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LeanTester_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			// The pairing of an invoker with the operator it mirrors holds here as everywhere: two
			// Object operands and a bool result.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LeanTester_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The stub keeps the same three-part order throughout: the direct operator expression,
		/// building the invoker, then the two Invoke calls.
		/// </summary>
		[Preserve]
		static public void LeanTween_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LeanTween_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			// Passing null for the target here matches the static operator being invoked. No
			// instance of the prefixed type is ever created.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LeanTween_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Operator expressions here act on UnityEngine.Object regardless of the prefix. Renaming
		/// the method changes nothing about what gets referenced.
		/// </summary>
		[Preserve]
		static public void AnimationController_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void AnimationController_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void AnimationController_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			// The inequality stubs differ from the equality stubs only in the operator symbol. The
			// invoker line is identical.
			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CallTextures_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CallTextures_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CallTextures_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The one-operand conversion shape starts each group of three and uses a single operand
		/// named o. The comparison shapes that follow use x and y.
		/// </summary>
		[Preserve]
		static public void CameraController_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CameraController_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CameraController_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Null locals keep these stubs free of scene objects or loaded assets, so they can run
		/// outside any scene.
		/// </summary>
		[Preserve]
		static public void ConnectToServer_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void ConnectToServer_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void ConnectToServer_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// A group for a new type sits beside the existing ones. Order within the class has no
		/// effect, since nothing here relies on declaration order.
		/// </summary>
		[Preserve]
		static public void CreateJoinRoom_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CreateJoinRoom_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void CreateJoinRoom_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The cast below relies on UnityEngine.Object's explicit bool operator being reachable,
		/// which this stub's [Preserve] keeps in place.
		/// </summary>
		[Preserve]
		static public void DandaController_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void DandaController_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void DandaController_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The same conversion stub appears again under this prefix. The direct expression and the
		/// invoker both reference the one operator.
		/// </summary>
		[Preserve]
		static public void GameManager_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void GameManager_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void GameManager_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The invoker built below takes the operand type and bool result, identical to every other
		/// conversion stub in the class.
		/// </summary>
		[Preserve]
		static public void Gameplay_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Gameplay_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Gameplay_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The stub shape is unchanged; the prefix alone distinguishes this group from the others.
		/// </summary>
		[Preserve]
		static public void Gilli_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Gilli_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Gilli_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Editing one stub's body does not alter the others. Keep each group's three shapes
		/// consistent so every group references the same operators and overloads.
		/// </summary>
		[Preserve]
		static public void LoadingManager_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LoadingManager_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void LoadingManager_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The null operand here yields false through the bool conversion, as in every _op_Implicit
		/// stub.
		/// </summary>
		[Preserve]
		static public void Parallax_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Parallax_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Parallax_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// Each stub still compiles if the prefixed type is renamed elsewhere, because the body
		/// never names that type, only Object.
		/// </summary>
		[Preserve]
		static public void Player_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Player_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void Player_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// The two Invoke calls below must both stay. Each one references a different overload, and
		/// removing either drops that overload's reference.
		/// </summary>
		[Preserve]
		static public void PlayerChance_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PlayerChance_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PlayerChance_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		/// <summary>
		/// This begins the last group of three stubs. Any new group should follow the same shapes
		/// and carry [Preserve] on each method.
		/// </summary>
		[Preserve]
		static public void PlayerManage_op_Implicit() {
			Object o = null;
			bool result;
			result = (bool)o;

			StaticFunctionInvoker<Object, bool> convert0 = new StaticFunctionInvoker<Object, bool>(null);
			convert0.Invoke(null, o);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PlayerManage_op_Equality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x == y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			convert0.Invoke(null);
		}
		
		[Preserve]
		static public void PlayerManage_op_Inequality() {
			Object x = null;
			Object y = null;
			bool result;
			result = x != y;

			StaticFunctionInvoker<Object, Object, bool> convert0 = new StaticFunctionInvoker<Object, Object, bool>(null);
			convert0.Invoke(null, x, y);
	
			// This is the final Invoke call in the class. The warning disabled before the class
			// declaration stays disabled to the end of the file, as no restore follows.
			convert0.Invoke(null);
		}	
    }
}
