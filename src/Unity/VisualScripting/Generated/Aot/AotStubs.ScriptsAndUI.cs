/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == operator and its != operator
 * referenced from static methods marked Preserve. It also keeps the StaticFunctionInvoker types
 * whose type arguments match those operators' signatures. The methods are grouped in regions
 * labelled with type names. Every body has one shape: default UnityEngine.Object locals, the
 * operator expression, construction of a matching invoker, and Invoke calls on it. Naming these
 * operators and closed generic types in preserved code keeps them in ahead-of-time builds, where
 * such generic instantiations cannot be produced while the program runs. The methods keep no
 * fields and need no call order, since every local starts as default.
 */
namespace Unity.VisualScripting.Generated
{
    namespace Aot
    {
        using System;
        using UnityEngine;
        using UnityEngine.Scripting;
        using UnityEngine.Events;
        using UnityEngine.EventSystems;
        using UnityEngine.UI;
        using Unity.VisualScripting;
        
        
        
        public partial class AotStubs
        {
            
            #region Popup
            
            /// <summary>
            /// Preserve tells Unity's managed code stripping to keep this method, so the operator
            /// and the closed generic invoker type named in its body stay in the build instead of
            /// being removed as unreferenced.
            /// </summary>
            [Preserve()]
            public static void Popup_op_Implicit()
            {
                // The default of a reference type such as UnityEngine.Object is null, so no object
                // is created or looked up and the stub reads no scene state.
                UnityEngine.Object obj = default;
                // Cast syntax still binds to UnityEngine.Object's implicit bool conversion, whose
                // metadata name op_Implicit the trailing comment gives; with obj null the value is
                // false, as it would also be for a destroyed object.
                var result = ((bool)obj); // op_Implicit
                // Type arguments follow the operator's signature, parameter types first and return
                // type last: one UnityEngine.Object in, bool out.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                // This call supplies null followed by the operand; the next line calls again with
                // null alone, so two Invoke overloads of this closed type are referenced.
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Same layout as the conversion stub above, but for Unity's == operator, which takes
            /// two UnityEngine.Object operands.
            /// </summary>
            [Preserve()]
            public static void Popup_op_Equality()
            {
                UnityEngine.Object obj = default;
                // A second local gives the binary operator its right operand; both start as null.
                UnityEngine.Object obj1 = default;
                // Both locals are typed UnityEngine.Object, so overload resolution picks Unity's
                // op_Equality; had they been typed object, the comparison would be plain reference
                // equality and this operator would not be referenced. With both null, result is
                // true.
                var result = obj == obj1; // op_Equality
                // Two UnityEngine.Object type arguments and a bool result match both op_Equality
                // and op_Inequality, so the equality and inequality stubs name the same closed
                // invoker type.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Counterpart of the equality stub for Unity's != operator, with the same two default
            /// operands and the same invoker type.
            /// </summary>
            [Preserve()]
            public static void Popup_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                // op_Inequality returns the negation of Unity's equality, so two null operands
                // give false here where the equality stub gets true.
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Rescaler
            
            /// <summary>
            /// The Rescaler label only groups this stub; its body converts a UnityEngine.Object,
            /// not a Rescaler, so the member it keeps is the same conversion as in the Popup
            /// region.
            /// </summary>
            [Preserve()]
            public static void Rescaler_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                // The invoker must be constructed before either Invoke call; that is the only
                // ordering among these statements, since the operator expression above does not
                // feed it.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Unity's equality also treats a destroyed object as equal to null, unlike C#
            /// reference comparison; this stub references that overload without depending on it,
            /// because both operands are plain nulls.
            /// </summary>
            [Preserve()]
            public static void Rescaler_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Rescaler_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                // With obj and obj1 both null, != yields false; if one referred to a live object
                // and the other were null, it would yield true.
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region SceneLoader
            
            /// <summary>
            /// Public, static and parameterless, so it can be called without an instance or
            /// arguments, and it returns nothing it computes.
            /// </summary>
            [Preserve()]
            public static void SceneLoader_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                // Only one operand type appears before bool because the conversion is unary; the
                // binary stubs below add a second UnityEngine.Object.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Equality stub under the SceneLoader label; the operator it names is
            /// UnityEngine.Object's ==, whatever the region is called.
            /// </summary>
            [Preserve()]
            public static void SceneLoader_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Because != on UnityEngine.Object is a separate operator method from ==, it needs its
            /// own stub rather than being covered by the equality one.
            /// </summary>
            [Preserve()]
            public static void SceneLoader_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region ScoreDataManager
            
            /// <summary>
            /// Adding a stub for another operator on UnityEngine.Object follows this layout: a
            /// typed default local, the operator expression, and an invoker whose type arguments
            /// list the operator's parameter types and then its return type.
            /// </summary>
            [Preserve()]
            public static void ScoreDataManager_op_Implicit()
            {
                UnityEngine.Object obj = default;
                // var infers bool because the conversion returns bool; casting to another type
                // would name a different conversion and need different invoker type arguments.
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Each equality stub creates its own invoker instance; nothing is shared between
            /// methods, so any one of them can be removed or reordered on its own.
            /// </summary>
            [Preserve()]
            public static void ScoreDataManager_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void ScoreDataManager_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Settings
            
            /// <summary>
            /// Removing one region's stubs still leaves these UnityEngine.Object operators
            /// referenced by the other regions, since every region names the same operators.
            /// </summary>
            [Preserve()]
            public static void Settings_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                // Only the closed StaticFunctionInvoker type and its members matter here; the
                // constructor receives null and nothing else.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Settings_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Settings_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Test
            
            /// <summary>
            /// The methods keep no fields, so calling them in any order or more than once gives the
            /// same operator results, because every local starts at default.
            /// </summary>
            [Preserve()]
            public static void Test_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Test_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Test_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Tutorial
            
            /// <summary>
            /// The trailing comments name the operators by their metadata method names: op_Implicit
            /// for the conversion, op_Equality for ==, and op_Inequality for !=.
            /// </summary>
            [Preserve()]
            public static void Tutorial_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// The Tutorial stubs can be called from anywhere in the assembly or beyond, since the
            /// class and its methods are public.
            /// </summary>
            [Preserve()]
            public static void Tutorial_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Tutorial_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UiController
            
            /// <summary>
            /// Like every region, UiController only labels the stub; nothing in the body refers to
            /// a type of that name.
            /// </summary>
            [Preserve()]
            public static void UiController_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// The equality stub names op_Equality both directly, through obj == obj1, and through
            /// the invoker type whose arguments match its signature.
            /// </summary>
            [Preserve()]
            public static void UiController_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UiController_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Winning
            
            /// <summary>
            /// #region and #endregion only fold code in editors and change nothing in what is
            /// built, so moving a stub between regions has no effect on what is preserved.
            /// </summary>
            [Preserve()]
            public static void Winning_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Winning_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// As the third member of the Winning trio, this stub completes the set of
            /// UnityEngine.Object operators the region keeps.
            /// </summary>
            [Preserve()]
            public static void Winning_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region Photon_Realtime_Demo_ConnectAndJoinRandomLb
            
            /// <summary>
            /// The region label is used as it stands in the method names; the body still refers
            /// only to UnityEngine.Object and StaticFunctionInvoker.
            /// </summary>
            [Preserve()]
            public static void Photon_Realtime_Demo_ConnectAndJoinRandomLb_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Photon_Realtime_Demo_ConnectAndJoinRandomLb_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void Photon_Realtime_Demo_ConnectAndJoinRandomLb_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_Button
            
            /// <summary>
            /// For a Button that exists and is not destroyed, the conversion would give true; here
            /// obj is null, so result is false.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Button_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Button derives from UnityEngine.Object through MonoBehaviour, so comparing a Button
            /// with == binds to this same op_Equality.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Button_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Unity's != treats a destroyed Button and null as equal, so != between them gives
            /// false, just as it does for the two nulls here.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Button_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_Dropdown
            
            /// <summary>
            /// Testing a Dropdown directly in a condition calls this implicit bool conversion,
            /// since Dropdown is a UnityEngine.Object subclass.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Dropdown_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Two distinct locals are needed because the operator is binary; reusing obj on both
            /// sides would still compile but compare a reference with itself.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Dropdown_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_Dropdown_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_GraphicRaycaster
            
            /// <summary>
            /// GraphicRaycaster is a component as well, so null checks on it use the same three
            /// UnityEngine.Object operators this region names.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// The invoker type here is the same closed type as in the equality stub just above;
            /// this stub still constructs its own instance.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_Image
            
            /// <summary>
            /// A destroyed Image would convert to false and compare equal to null through these
            /// operators even while a C# reference to it remains.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_Image_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_Image_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                // Passing obj and then obj1 matches the invoker's first and second
                // UnityEngine.Object type arguments.
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_Image_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_InputField
            
            /// <summary>
            /// For InputField, as for every region, only UnityEngine.Object members are referenced,
            /// so no InputField member is kept by this stub.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_InputField_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_InputField_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                // Comparing with == on two UnityEngine.Object references, rather than with
                // ReferenceEquals, is what makes this line name op_Equality.
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_InputField_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_AspectRatioFitter
            
            /// <summary>
            /// AspectRatioFitter is a MonoBehaviour, so these conversion and comparison stubs cover
            /// it through its UnityEngine.Object base.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                // Constructing the invoker with a bool result type ties it to these operators; an
                // invoker for a different return type would be a separate closed type.
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_CanvasScaler
            
            /// <summary>
            /// No value leaves these stubs: result and invoker are locals that go out of scope when
            /// the method returns.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_CanvasScaler_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_CanvasScaler_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_CanvasScaler_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_ContentSizeFitter
            
            /// <summary>
            /// The three ContentSizeFitter stubs mirror the Popup ones line for line; only the
            /// method names differ.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_GridLayoutGroup
            
            /// <summary>
            /// The conversion runs on a null reference, so no GridLayoutGroup component needs to
            /// exist for the expression to evaluate.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// With both operands null, Unity's == gives true, whether or not any such component
            /// exists in the scene.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            [Preserve()]
            public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj != obj1; // op_Inequality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            
            #endregion
            
            #region UnityEngine_UI_HorizontalLayoutGroup
            
            /// <summary>
            /// HorizontalLayoutGroup is the last region; its conversion stub has the same body as
            /// every other _op_Implicit method.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
            {
                UnityEngine.Object obj = default;
                var result = ((bool)obj); // op_Implicit
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj);
                invoker.Invoke(null);
            }
            
            /// <summary>
            /// Two default operands compare equal here, and the invoker takes two
            /// UnityEngine.Object arguments and returns bool.
            /// </summary>
            [Preserve()]
            public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
            {
                UnityEngine.Object obj = default;
                UnityEngine.Object obj1 = default;
                var result = obj == obj1; // op_Equality
                var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
                invoker.Invoke(null, obj, obj1);
                invoker.Invoke(null);
            }
            #endregion
        }
    }
}
