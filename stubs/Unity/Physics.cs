// Stand-in for the Unity engine's physics: plain rigid bodies, box-bounded colliders and collision messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode
    {
        /// <summary>
        /// Unity's ForceMode also has Acceleration.
        /// </summary>
        Force, Impulse, VelocityChange
    }

    [Flags]
    public enum RigidbodyConstraints
    {
        FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        /// <summary>Radians per second about each axis.</summary>
        public Vector3 angularVelocity;
        public float mass = 1;
        public bool useGravity = true;
        public bool isKinematic;
        public RigidbodyConstraints constraints;

        /// <summary>
        /// Adds the torque along world axes and divides only by mass, unlike Unity, which turns a
        /// relative torque from local into world space and divides by the inertia tensor.
        /// </summary>
        public void AddRelativeTorque(Vector3 torque, ForceMode mode)
        {
            float scale = mode == ForceMode.Impulse ? 1 / mass : mode == ForceMode.VelocityChange ? 1
                : Time.fixedDeltaTime / (mode == ForceMode.Force ? mass : 1);
            angularVelocity += torque * scale;
        }

        /// <summary>
        /// Does nothing: bodies in this stub never sleep, whereas Unity's WakeUp rouses a sleeping
        /// body.
        /// </summary>
        public void WakeUp() { }
    }

    public abstract class Collider : Component
    {
        public bool enabled = true;
        public abstract Bounds bounds { get; }
        public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        public override Bounds bounds
        {
            get
            {
                var s = transform.localScale;
                float d = 2 * radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
                return new Bounds(transform.position, new Vector3(d, d, d));
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public override Bounds bounds
        {
            get
            {
                var s = transform.localScale;
                return new Bounds(transform.position, new Vector3(size.x * s.x, size.y * s.y, size.z * s.z));
            }
        }
    }

    /// <summary>A unit box scaled by its transform.</summary>
    public class MeshCollider : Collider
    {
        public override Bounds bounds => new Bounds(transform.position, transform.localScale);
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        /// <summary>How much sliding speed a resting body loses, per second per unit of gravity.</summary>
        public const float Friction = 1f;
        private const float ContactSkin = 0.01f;
        internal static readonly HashSet<(GameObject, GameObject)> contacts = new HashSet<(GameObject, GameObject)>();

        internal static void Step(float dt)
        {
            var colliders = Object.FindObjectsOfType<Collider>(false).Where(c => c.enabled).ToList();
            foreach (var body in Object.FindObjectsOfType<Rigidbody>(false).Where(b => !b.isKinematic))
                Move(body, colliders, dt);

            var now = new HashSet<(GameObject, GameObject)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if (a.gameObject == b.gameObject || a.attachedRigidbody == null && b.attachedRigidbody == null)
                        continue;
                    // Colliders come in their objects' creation order, so a pair of objects is always keyed one way.
                    if (Overlap(a.bounds, b.bounds, out _, out _, ContactSkin) && now.Add((a.gameObject, b.gameObject)))
                        Notify(contacts.Contains((a.gameObject, b.gameObject)) ? "OnCollisionStay" : "OnCollisionEnter", a.gameObject, b.gameObject);
                }
            foreach (var (a, b) in contacts)
                if (!now.Contains((a, b)))
                    Notify("OnCollisionExit", a, b);
            contacts.Clear();
            contacts.UnionWith(now);
        }

        private static void Move(Rigidbody body, List<Collider> colliders, float dt)
        {
            var v = body.velocity + (body.useGravity ? gravity * dt : Vector3.zero);
            var w = body.angularVelocity;
            var c = body.constraints;
            if (c.HasFlag(RigidbodyConstraints.FreezePositionX)) v.x = 0;
            if (c.HasFlag(RigidbodyConstraints.FreezePositionY)) v.y = 0;
            if (c.HasFlag(RigidbodyConstraints.FreezePositionZ)) v.z = 0;
            if (c.HasFlag(RigidbodyConstraints.FreezeRotationX)) w.x = 0;
            if (c.HasFlag(RigidbodyConstraints.FreezeRotationY)) w.y = 0;
            if (c.HasFlag(RigidbodyConstraints.FreezeRotationZ)) w.z = 0;
            var t = body.transform;
            t.position += v * dt;
            t.eulerAngles += w * (Mathf.Rad2Deg * dt);

            // Pushed out of colliders that have no Rigidbody along the shallower axis, losing its speed into them.
            var own = colliders.Where(o => o.gameObject == body.gameObject).ToList();
            bool resting = false;
            foreach (var wall in colliders.Where(o => o.attachedRigidbody == null && o.gameObject != body.gameObject))
                foreach (var mine in own)
                {
                    var a = mine.bounds;
                    var b = wall.bounds;
                    if (!Overlap(a, b, out float ox, out float oy, 0))
                        continue;
                    if (ox < oy)
                    {
                        float dir = a.center.x < b.center.x ? -1 : 1;
                        t.position += new Vector3(dir * ox, 0, 0);
                        if (v.x * dir < 0) v.x = 0;
                    }
                    else
                    {
                        float dir = a.center.y < b.center.y ? -1 : 1;
                        t.position += new Vector3(0, dir * oy, 0);
                        if (v.y * dir < 0) v.y = 0;
                        resting |= dir > 0;
                    }
                }
            if (resting)
                v.x -= Mathf.Sign(v.x) * Mathf.Min(Mathf.Abs(v.x), Friction * -gravity.y * dt);
            body.velocity = v;
            body.angularVelocity = w;
        }

        /// <summary>
        /// Tests axis-aligned boxes on x and y only, ignoring z and rotation, unlike Unity, which
        /// collides the actual shapes in three dimensions.
        /// </summary>
        private static bool Overlap(Bounds a, Bounds b, out float ox, out float oy, float skin)
        {
            ox = Math.Min(a.max.x, b.max.x) - Math.Max(a.min.x, b.min.x);
            oy = Math.Min(a.max.y, b.max.y) - Math.Max(a.min.y, b.min.y);
            return skin > 0 ? ox > -skin && oy > -skin : ox > 0 && oy > 0;
        }

        private static void Notify(string message, GameObject a, GameObject b)
        {
            foreach (var (self, other) in new[] { (a, b), (b, a) })
                if (self && other)
                    foreach (var behaviour in self.components.OfType<MonoBehaviour>().ToList())
                        Engine.Send(behaviour, message, new Collision { gameObject = other });
        }
    }
}
