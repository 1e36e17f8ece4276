// Stand-in for the Unity player loop: scenes, frames, messages, Invoke, coroutines and destruction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// What the Unity player does between the scripts: the host registers a builder per build index,
    /// starts on one, and runs frames.
    /// </summary>
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
        private static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        private static readonly List<Object> toDestroy = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        private static bool building;
        private static float fixedTime;
        internal static bool inFixedStep;
        internal static int pendingScene = -1;
        internal static AsyncOperation pendingAsync;

        /// <summary>Runs once at the start of every frame, on the main thread (the network stand-in pumps here).</summary>
        public static event Action BeforeFrame;

        internal static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed);
        public static int ActiveScene { get; private set; } = -1;

        public static void RegisterScene(int buildIndex, Action builder) => scenes[buildIndex] = builder;

        public static void Start(int buildIndex)
        {
            foreach (var o in objects.ToList())
                DestroyNow(o);
            objects.Clear();
            kept.Clear();
            coroutines.Clear();
            invokes.Clear();
            toDestroy.Clear();
            Physics.contacts.Clear();
            Time.Reset();
            fixedTime = 0;
            LoadScene(buildIndex);
        }

        public static void Frame()
        {
            Time.Advance();
            BeforeFrame?.Invoke();
            foreach (var b in Object.FindObjectsOfType<MonoBehaviour>(true))
                if (!b.started && Runs(b))
                    RunStart(b);
            fixedTime += Time.deltaTime;
            while (fixedTime >= Time.fixedDeltaTime - 1e-5f && Time.timeScale > 0)
            {
                fixedTime -= Time.fixedDeltaTime;
                inFixedStep = true;
                foreach (var b in Object.FindObjectsOfType<MonoBehaviour>(true))
                    if (b.started && Runs(b))
                        Send(b, "FixedUpdate");
                Physics.Step(Time.fixedDeltaTime);
                inFixedStep = false;
            }
            foreach (var b in Object.FindObjectsOfType<MonoBehaviour>(true))
            {
                if (!Runs(b))
                    continue;
                if (!b.started)
                    RunStart(b);
                Send(b, "Update");
            }
            // No LateUpdate message is sent in this stub, whereas Unity calls LateUpdate on every
            // enabled behaviour after the Update calls of each frame.
            RunInvokes();
            RunCoroutines();
            foreach (var o in toDestroy.ToList())
                DestroyNow(o);
            toDestroy.Clear();
            if (pendingAsync != null && pendingAsync.allowSceneActivation)
            {
                var op = pendingAsync;
                pendingAsync = null;
                LoadScene(op.buildIndex);
                op.isDone = true;
            }
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                LoadScene(index);
            }
        }

        private static bool Runs(Behaviour b) => !b.destroyed && b.awoken && b.enabled && b.gameObject.activeInHierarchy;

        private static void RunStart(Behaviour b)
        {
            b.started = true;
            if (Send(b, "Start") is IEnumerator routine && b is MonoBehaviour mb)
                StartCoroutine(mb, routine);
        }

        private static void LoadScene(int buildIndex)
        {
            if (!scenes.TryGetValue(buildIndex, out var build))
            {
                Debug.LogError("Scene with build index " + buildIndex + " couldn't be loaded: it is not in the build settings.");
                return;
            }
            foreach (var o in objects.Where(o => o.transform.parent == null && !kept.Contains(o)).ToList())
                DestroyNow(o);
            objects.RemoveAll(o => o.destroyed);
            int first = objects.Count;
            building = true;
            try
            {
                build();
            }
            finally
            {
                building = false;
            }
            ActiveScene = buildIndex;
            foreach (var o in objects.Skip(first).ToList())
                if (o.activeInHierarchy)
                    Wake(o);
            SceneManager.SceneLoaded(buildIndex);
        }

        private static void Wake(GameObject o, bool reenable = false)
        {
            foreach (var b in o.components.OfType<Behaviour>().ToList())
            {
                if (b.destroyed)
                    continue;
                if (!b.awoken)
                {
                    b.awoken = true;
                    Send(b, "Awake");
                    if (b.enabled && !b.destroyed)
                        Send(b, "OnEnable");
                }
                else if (reenable && b.enabled)
                    Send(b, "OnEnable");
            }
        }

        internal static void Register(GameObject o) => objects.Add(o);

        internal static void Added(Component c)
        {
            if (!building && c.gameObject.activeInHierarchy)
                Wake(c.gameObject);
        }

        internal static void ActivationChanged(GameObject o, bool active)
        {
            if (building)
                return;
            foreach (var g in Subtree(o).ToList())
            {
                if (active)
                    Wake(g, true);
                else
                {
                    coroutines.RemoveAll(c => c.owner.gameObject == g);
                    foreach (var b in g.components.OfType<Behaviour>().Where(b => b.awoken && b.enabled).ToList())
                        Send(b, "OnDisable");
                }
            }
        }

        private static IEnumerable<GameObject> Subtree(GameObject o)
        {
            yield return o;
            foreach (var child in o.transform.children.Where(t => t.gameObject.activeSelf).ToList())
                foreach (var g in Subtree(child.gameObject))
                    yield return g;
        }

        internal static void Keep(Object target)
        {
            var t = target is Component c ? c.transform : ((GameObject)target).transform;
            while (t.parent != null)
                t = t.parent;
            kept.Add(t.gameObject);
        }

        internal static void Destroy(Object obj)
        {
            if (obj)
                toDestroy.Add(obj);
        }

        private static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
                return;
            if (obj is GameObject g)
            {
                foreach (var child in g.transform.children.ToList())
                    DestroyNow(child.gameObject);
                foreach (var c in g.components.ToList())
                    DestroyNow(c);
                g.destroyed = true;
                g.transform.SetParent(null);
                return;
            }
            if (obj is Behaviour b && b.awoken && b.enabled && b.gameObject.activeInHierarchy)
                Send(b, "OnDisable");
            // No OnDestroy message is sent here, whereas Unity calls OnDestroy on each destroyed
            // component whose game object had been active.
            obj.destroyed = true;
            if (obj is Component component && !(obj is Transform))
                component.gameObject.components.Remove(component);
        }

        /// <summary>Calls a message found by name on the most derived type first, private ones included.</summary>
        internal static object Send(Component target, string name, object argument = null)
        {
            var method = Find(target.GetType(), name);
            if (method == null)
                return null;
            try
            {
                return method.Invoke(target, method.GetParameters().Length == 1 ? new[] { argument } : null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }

        internal static MethodInfo Find(Type type, string name)
        {
            if (messages.TryGetValue((type, name), out var found))
                return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            return messages[(type, name)] = found;
        }

        internal static void Invoke(MonoBehaviour owner, string method, float delay) => invokes.Add((owner, method, Time.time + delay));

        private static void RunInvokes()
        {
            var due = invokes.Where(i => i.at <= Time.time).OrderBy(i => i.at).ToList();
            invokes.RemoveAll(i => i.at <= Time.time);
            // A name with no matching method is skipped silently here, because Send returns null,
            // whereas Unity logs an error that the invoked method couldn't be called.
            foreach (var (owner, method, _) in due)
                if (!owner.destroyed)
                    Send(owner, method);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var coroutine = new Coroutine { owner = owner };
            coroutine.routines.Push(routine);
            if (Advance(coroutine))
                coroutines.Add(coroutine);
            return coroutine;
        }

        internal static void StopCoroutines(MonoBehaviour owner) => coroutines.RemoveAll(c => c.owner == owner);

        private static void RunCoroutines()
        {
            foreach (var c in coroutines.ToList())
            {
                if (!coroutines.Contains(c))
                    continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
                {
                    coroutines.Remove(c);
                    continue;
                }
                object wait = c.routines.Peek().Current;
                // Only WaitForSeconds and WaitUntil hold a coroutine back here. Any other yielded
                // value that is not an IEnumerator, null included, resumes it on the next frame,
                // whereas Unity holds WaitForFixedUpdate until after a physics step and
                // WaitForEndOfFrame until the end of the frame.
                if (wait is WaitForSeconds && Time.time < c.resumeAt || wait is WaitUntil until && !until.predicate())
                    continue;
                if (!Advance(c))
                    coroutines.Remove(c);
            }
        }

        private static bool Advance(Coroutine c)
        {
            while (true)
            {
                var routine = c.routines.Peek();
                try
                {
                    if (!routine.MoveNext())
                    {
                        c.routines.Pop();
                        if (c.routines.Count == 0)
                            return false;
                        continue;
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    return false;
                }
                if (routine.Current is IEnumerator inner)
                {
                    c.routines.Push(inner);
                    continue;
                }
                if (routine.Current is WaitForSeconds w)
                    c.resumeAt = Time.time + w.seconds;
                return true;
            }
        }
    }
}
