// Stand-in for the Unity engine's player loop, driven by the host or a test: each frame advances
// Time by a fixed step, calls Start once, then Update, steps coroutines and due Invoke calls,
// calls LateUpdate, steps the end-of-frame coroutines and destroys what Object.Destroy marked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<float, KeyValuePair<MonoBehaviour, string>>> Invokes = new List<KeyValuePair<float, KeyValuePair<MonoBehaviour, string>>>();
        internal static readonly List<Object> PendingDestroy = new List<Object>();
        internal static bool LoadingAsset;
        private static readonly HashSet<Component> Awoken = new HashSet<Component>();
        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> Messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        /// <summary>Empties the scene and sets the clock back to zero.</summary>
        public static void Reset()
        {
            foreach (var g in Objects)
            {
                g._destroyed = true;
                g.Components.ForEach(c => c._destroyed = true);
            }
            Objects.Clear();
            Behaviours.Clear();
            Coroutines.Clear();
            Invokes.Clear();
            PendingDestroy.Clear();
            Awoken.Clear();
            Time.time = 0;
            Time.frameCount = 0;
            Random.Generator = new System.Random(0);
        }

        /// <summary>
        /// A click on the object, as the engine and NGUI send it: OnMouseUpAsButton and OnClick to its
        /// behaviours.
        /// </summary>
        public static void Click(GameObject target)
        {
            foreach (var b in target.GetComponents<MonoBehaviour>())
            {
                Send(b, "OnMouseUpAsButton");
                Send(b, "OnClick");
            }
        }

        public static void RunFrames(int count, float deltaTime = 1f / 30)
        {
            for (var i = 0; i < count; i++) RunFrame(deltaTime);
        }

        public static void RunFrame(float deltaTime = 1f / 30)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
            foreach (var b in Live())
            {
                if (b.Started || !b.isActiveAndEnabled) continue;
                b.Started = true;
                var routine = Send(b, "Start") as System.Collections.IEnumerator;
                if (routine != null) b.StartCoroutine(routine);
            }
            foreach (var b in Live()) Send(b, "Update");
            StepCoroutines(false);
            foreach (var invoke in Invokes.Where(i => i.Key <= Time.time).ToList())
            {
                Invokes.Remove(invoke);
                // A method name the behaviour lacks is dropped silently here, because Send then
                // finds no method. Unity logs an error for it.
                if (invoke.Value.Key) Send(invoke.Value.Key, invoke.Value.Value);
            }
            foreach (var b in Live()) Send(b, "LateUpdate");
            StepCoroutines(true);
            while (PendingDestroy.Count > 0)
            {
                var pending = PendingDestroy.ToList();
                PendingDestroy.Clear();
                pending.ForEach(DestroyNow);
            }
            Input.EndFrame();
        }

        private static List<MonoBehaviour> Live()
        {
            return Behaviours.Where(b => b.isActiveAndEnabled && !b._destroyed).ToList();
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (var c in Coroutines.ToList())
            {
                if (!c.Done && (!c.Owner || !c.Owner.gameObject.activeInHierarchy)) c.Done = true;
                if (!c.Done && c.AtEndOfFrame == endOfFrame && (endOfFrame || c.Ready)) c.Step();
            }
            Coroutines.RemoveAll(c => c.Done);
        }

        internal static void Added(Component component)
        {
            var behaviour = component as MonoBehaviour;
            if (behaviour != null) Behaviours.Add(behaviour);
            if (component.gameObject.activeInHierarchy) Wake(component);
        }

        private static void Wake(Component component)
        {
            if (Awoken.Add(component)) Send(component, "Awake");
            var behaviour = component as Behaviour;
            if (behaviour != null && behaviour.enabled) Send(behaviour, "OnEnable");
        }

        internal static void ActiveChanged(GameObject gameObject, bool active)
        {
            foreach (var g in gameObject.Walk().Where(g => g == gameObject || g.activeSelf).ToList())
            {
                foreach (var c in g.Components.ToList())
                {
                    if (active) Wake(c);
                    else if (c is Behaviour && ((Behaviour)c).enabled) Send(c, "OnDisable");
                }
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (!o) return;
            var gameObject = o as GameObject;
            var components = gameObject != null ? gameObject.Walk().SelectMany(g => g.Components).ToList() : o is Component ? new List<Component> { (Component)o } : new List<Component>();
            o._destroyed = true;
            foreach (var c in components)
            {
                if (c is Behaviour && ((Behaviour)c).isActiveAndEnabled) Send(c, "OnDisable");
                if (Awoken.Remove(c)) Send(c, "OnDestroy");
                c._destroyed = true;
            }
            if (!ReferenceEquals(gameObject, null))
            {
                foreach (var g in gameObject.Walk().ToList()) g._destroyed = true;
                gameObject.transform.SetParent(null, false);
            }
            else if (o is Component)
            {
                ((Component)o).gameObject.Components.Remove((Component)o);
            }
            Objects.RemoveAll(g => g._destroyed);
            Behaviours.RemoveAll(b => b._destroyed);
        }

        /// <summary>Calls the component's message method of that name, if it has one.</summary>
        public static object Send(Component component, string message)
        {
            var key = new KeyValuePair<Type, string>(component.GetType(), message);
            MethodInfo method;
            if (!Messages.TryGetValue(key, out method))
            {
                for (var t = component.GetType(); method == null && t != null; t = t.BaseType)
                {
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                Messages[key] = method;
            }
            // An exception from a message method leaves RunFrame at once, which skips the later
            // behaviours and steps of that frame. Unity logs such an exception and goes on with
            // the rest.
            return method == null ? null : method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }

        public static float realtimeSinceStartup
        {
            // This follows game time, so it moves only by the steps RunFrame adds. In Unity it is
            // the real time elapsed since startup.
            get { return time; }
        }
    }
}

namespace UnityEngine
{
    /// <summary>The engine's console: messages go to standard output and errors to standard error.</summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            System.Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            System.Console.Error.WriteLine("Error: " + message);
        }
    }
}
