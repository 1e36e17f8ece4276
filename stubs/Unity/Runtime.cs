// Stand-in for the Unity engine's services and components: time, logging, screen, camera, renderers, audio, attributes.
using System;

namespace UnityEngine
{
    public static class Time
    {
        private static float scaledDelta;
        public static float timeScale { get; set; } = 1;
        /// <summary>
        /// Fixed at 0.02 and read-only, while Unity's fixedDeltaTime defaults to 0.02 but can be
        /// set.
        /// </summary>
        public static float fixedDeltaTime => 0.02f;
        public static float unscaledDeltaTime => Engine.FrameTime;
        /// <summary>Inside FixedUpdate and the physics step it is the fixed step.</summary>
        public static float deltaTime => Engine.inFixedStep ? fixedDeltaTime : scaledDelta;
        public static float time { get; private set; }

        internal static void Advance()
        {
            scaledDelta = Engine.FrameTime * timeScale;
            time += scaledDelta;
        }

        internal static void Reset()
        {
            timeScale = 1;
            time = scaledDelta = 0;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        /// <summary>
        /// Prints exactly as Log does; Unity marks the entry as an error.
        /// </summary>
        public static void LogError(object message) => Console.WriteLine(message);
        public static void LogException(Exception exception) =>
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message + "\n" + exception.StackTrace);
    }

    public static class Application
    {
        /// <summary>The bundle version of the player settings.</summary>
        public static string version => "1.0";
        public static int targetFrameRate { get; set; } = -1;
    }

    public static class Screen
    {
        /// <summary>
        /// Always 1920 by 1080 here, while Unity reports the actual window or display size.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    /// <summary>An orthographic camera; screen pixels follow from its position and orthographicSize.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                foreach (var c in FindObjectsOfType<Camera>(false))
                    if (c.enabled && c.CompareTag("MainCamera"))
                        return c;
                return null;
            }
        }

        private float PixelsPerUnit => Screen.height / (2 * orthographicSize);

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var p = transform.position;
            return new Vector3((position.x - p.x) * PixelsPerUnit + Screen.width / 2f,
                (position.y - p.y) * PixelsPerUnit + Screen.height / 2f, position.z - p.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var p = transform.position;
            return new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit + p.x,
                (position.y - Screen.height / 2f) / PixelsPerUnit + p.y, position.z + p.z);
        }
    }

    /// <summary>Placeholder art: a blank sprite of a given size in world units.</summary>
    public class Sprite : Object
    {
        public Vector2 size;
        public Sprite(string name, Vector2 size)
        {
            this.name = name;
            this.size = size;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public Bounds bounds
        {
            get
            {
                var size = sprite == null ? Vector2.zero : sprite.size;
                return new Bounds(transform.position, new Vector3(size.x * transform.localScale.x, size.y * transform.localScale.y, 0));
            }
        }
    }

    public class Animator : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        /// <summary>
        /// Plays nothing and never reports playing, unlike Unity, which starts the assigned clip.
        /// </summary>
        public void Play() { }
    }

    public class ParticleSystem : Component
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class PropertyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class SpaceAttribute : PropertyAttribute
    {
        public SpaceAttribute(float height) { }
    }

    public class HeaderAttribute : PropertyAttribute
    {
        public HeaderAttribute(string header) { }
    }

    public class TooltipAttribute : PropertyAttribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    public class RangeAttribute : PropertyAttribute
    {
        public RangeAttribute(float min, float max) { }
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class PreserveAttribute : Attribute
    {
    }
}

namespace UnityEngine.U2D
{
    /// <summary>Placeholder atlas: hands out a copy of the sprite packed under a name.</summary>
    public class SpriteAtlas : Object
    {
        private readonly Sprite[] sprites;
        public SpriteAtlas(params Sprite[] sprites) { this.sprites = sprites; }

        public Sprite GetSprite(string name)
        {
            foreach (var s in sprites)
                if (s.name == name)
                    return new Sprite(name + "(Clone)", s.size);
            return null;
        }
    }
}

// Namespaces the scripts only name in a using directive.
namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
    }
}
