// Stand-in for the Input System: an action reads the one pointer (mouse or touch) that the host drives.
namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        /// <summary>The pointer device: pressed or not, and where, in screen pixels.</summary>
        public static bool pointerPressed;
        public static Vector2 pointerPosition;

        public bool enabled { get; private set; }
        public void Enable() => enabled = true;
        public void Disable() => enabled = false;
        public bool IsPressed() => enabled && pointerPressed;
        public TValue ReadValue<TValue>() where TValue : struct => (TValue)(object)pointerPosition;
    }
}
