// Stand-in for Unity's player loop: the scene's objects, Awake/Start/Update/OnGUI messages, Invoke timers,
// trigger contacts, end-of-frame Destroy and scene loading. The host registers a builder for each scene and runs frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Invocation { public MonoBehaviour target; public MethodInfo method; public float due, repeat; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> toDestroy = new List<Object>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool building;
        static string pendingScene;

        /// <summary>The builders of the scenes, by name: each makes that scene's objects.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static string sceneName { get; private set; }
        /// <summary>What happened since the host last read it: scene loads, URLs opened, movies, Invoke errors.</summary>
        public static readonly List<string> events = new List<string>();
        /// <summary>The labels drawn by the last frame's OnGUI.</summary>
        public static readonly List<string> labels = new List<string>();
        /// <summary>Where each of those labels was drawn, in the same order.</summary>
        public static readonly List<Rect> labelRects = new List<Rect>();
        /// <summary>The URLs opened, in order.</summary>
        public static readonly List<string> urls = new List<string>();

        /// <summary>Empties the scene, the timers and the clock, for a fresh start.</summary>
        public static void Reset()
        {
            objects.Clear(); toDestroy.Clear(); invokes.Clear(); contacts.Clear();
            events.Clear(); labels.Clear(); labelRects.Clear(); urls.Clear();
            pendingScene = null; sceneName = null;
            Time.Reset();
            Input.Clear();
        }

        public static void RequestScene(string name)
        {
            if (!scenes.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' couldn't be loaded: it has no builder.");
            pendingScene = name;
        }

        /// <summary>Loads the scene now: the old objects go, the builder makes the new ones, then they wake.</summary>
        public static void LoadScene(string name)
        {
            RequestScene(name);
            pendingScene = null;
            foreach (GameObject o in objects) o.destroyed = true;
            objects.Clear(); invokes.Clear(); contacts.Clear(); toDestroy.Clear();
            sceneName = name;
            building = true;
            try { scenes[name](); } finally { building = false; }
            events.Add("scene: " + name);
            foreach (GameObject o in objects.ToList()) if (o.transform.parent == null) Wake(o);
        }

        /// <summary>The live scene objects of that name.</summary>
        public static List<GameObject> FindLive(string name)
        {
            return objects.Where(o => o.live && o.name == name).ToList();
        }

        /// <summary>The names of the live objects that carry an enabled collider, which a tap can hit.</summary>
        public static IEnumerable<string> Tappable()
        {
            return objects.Where(o => o.live && o.components.OfType<Collider>().Any(c => c.enabled))
                .Select(o => o.name).Distinct();
        }

        /// <summary>Takes an object (and its children) out of the scene: a prefab, whose scripts never run.</summary>
        public static GameObject Prefab(GameObject o)
        {
            o.inScene = false;
            foreach (Transform child in o.transform) Prefab(child.gameObject);
            return o;
        }

        /// <summary>Runs one frame of 1/60 s.</summary>
        public static void Frame()
        {
            Time.BeginFrame();
            foreach (MonoBehaviour b in Behaviours()) if (!b.started && Runs(b)) { b.started = true; Call(b, "Start"); }
            foreach (Invocation i in invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList())
            {
                if (i.repeat > 0) i.due += i.repeat; else invokes.Remove(i);
                if (i.target) i.method.Invoke(i.target, null);
            }
            // FixedUpdate runs exactly once per frame here, on the same 1/60 s step as Update;
            // Unity runs it on its own fixed timestep, which can be zero or several times in one
            // frame.
            foreach (MonoBehaviour b in Behaviours()) if (b.started && Runs(b)) Call(b, "FixedUpdate");
            foreach (MonoBehaviour b in Behaviours()) if (b.started && Runs(b)) Call(b, "Update");
            CheckTriggers();
            labels.Clear();
            labelRects.Clear();
            GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
            foreach (MonoBehaviour b in Behaviours()) if (b.started && Runs(b)) Call(b, "OnGUI");
            Input.Clear();
            foreach (Object o in toDestroy.ToList()) Remove(o);
            toDestroy.Clear();
            if (pendingScene != null) LoadScene(pendingScene);
            Time.EndFrame();
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => o.live).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.live; }

        static MethodInfo Find(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 0);
                methods[(type, name)] = m;
            }
            return m;
        }

        static void Call(MonoBehaviour b, string name)
        {
            MethodInfo m = Find(b.GetType(), name);
            // The return value is dropped, so an IEnumerator Start or Awake only builds its
            // iterator and its body never runs, while Unity would run it as a coroutine.
            if (m != null) m.Invoke(b, null);
        }

        internal static void Awake(Component c)
        {
            if (building || !(c is MonoBehaviour b) || b.awoken) return;
            b.awoken = true;
            Call(b, "Awake");
        }

        /// <summary>Calls Awake on the scripts of a live object and its live children that have not had it.</summary>
        internal static void Wake(GameObject o)
        {
            if (building || !o.live) return;
            foreach (Component c in o.components.ToList()) Awake(c);
            foreach (Transform child in o.transform) Wake(child.gameObject);
        }

        internal static void AddInvoke(MonoBehaviour target, string name, float time, float repeat)
        {
            MethodInfo m = Find(target.GetType(), name);
            if (m == null)
            {
                string error = "Trying to Invoke method: " + target.GetType().Name + "." + name + " couldn't be called.";
                Console.Error.WriteLine(error);
                events.Add(error);
                return;
            }
            invokes.Add(new Invocation { target = target, method = m, due = Time.time + time, repeat = repeat });
        }

        static void Remove(Object o)
        {
            if (o is GameObject g)
            {
                foreach (Transform child in g.transform) Remove(child.gameObject);
                g.destroyed = true;
                foreach (Component c in g.components) c.destroyed = true;
                g.transform.parent = null;
                objects.Remove(g);
            }
            else if (o is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
        }

        /// <summary>
        /// Any two enabled, overlapping colliders trade OnTriggerEnter both ways, unlike Unity,
        /// where one must be a trigger and a Rigidbody must be involved. Only scripts on each
        /// collider's own object hear it, and OnTriggerStay and OnTriggerExit are never sent.
        /// </summary>
        static void CheckTriggers()
        {
            List<Collider> live = objects.Where(o => o.live)
                .SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled).ToList();
            var bounds = live.Select(c => c.Bounds()).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    if (!Overlap(bounds[i], bounds[j])) continue;
                    var pair = (live[i], live[j]);
                    now.Add(pair);
                    if (contacts.Contains(pair)) continue;
                    SendTrigger(live[i], live[j]);
                    SendTrigger(live[j], live[i]);
                }
            contacts.Clear();
            contacts.UnionWith(now);
        }

        static bool Overlap((Vector3 min, Vector3 max) a, (Vector3 min, Vector3 max) b)
        {
            return a.min.x < b.max.x && b.min.x < a.max.x && a.min.y < b.max.y && b.min.y < a.max.y && a.min.z < b.max.z && b.min.z < a.max.z;
        }

        static void SendTrigger(Collider to, Collider other)
        {
            if (!to || !other || !to.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour b in to.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (!Runs(b)) continue;
                MethodInfo m = b.GetType().GetMethod("OnTriggerEnter", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Collider) }, null);
                if (m != null) m.Invoke(b, new object[] { other });
            }
        }

        /// <summary>Copies an object with its children and components; references into the copy are re-pointed at the copies.</summary>
        internal static GameObject Copy(GameObject source)
        {
            var map = new Dictionary<Object, Object>();
            GameObject root = CopyTree(source, null, map);
            foreach (var pair in map)
                if (pair.Value is MonoBehaviour || pair.Value is Collider)
                    foreach (FieldInfo f in Fields(pair.Value.GetType()))
                        if (f.GetValue(pair.Value) is Object value && map.TryGetValue(value, out Object copy))
                            f.SetValue(pair.Value, copy);
            return root;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, activeSelfValue = source.activeSelfValue };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.positionValue = source.transform.positionValue;
            copy.transform.rotation = source.transform.rotation;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.parent = parent;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component d;
                if (c is MonoBehaviour)
                {
                    d = (Component)Activator.CreateInstance(c.GetType());
                    // Only public fields are copied into a new script. Unity's Instantiate also
                    // copies private [SerializeField] fields and leaves out fields it can't
                    // serialize, which this stub copies as they are.
                    foreach (FieldInfo f in Fields(c.GetType()).Where(f => f.IsPublic)) f.SetValue(d, f.GetValue(c));
                    ((Behaviour)d).enabled = ((Behaviour)c).enabled;
                }
                else d = c.Clone();
                d.gameObject = copy;
                copy.components.Add(d);
                map[c] = d;
            }
            foreach (Transform child in source.transform) CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }
    }
}
