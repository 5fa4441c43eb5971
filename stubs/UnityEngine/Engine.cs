// Stand-in for the Unity engine: the player loop that the host drives, scene by scene and frame by frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The scenes the host can build, by name, as the build settings list them.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static string SceneName { get; private set; }
        public static IReadOnlyList<GameObject> Objects { get { return objects; } }

        internal static List<GameObject> objects = new List<GameObject>();
        internal static string pending;
        internal static bool loading;
        static readonly HashSet<string> reported = new HashSet<string>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>
        /// Replaces the scene with a new build of the named one, then wakes each component on an
        /// active object. An unknown name is reported and nothing changes.
        /// </summary>
        public static bool Load(string name)
        {
            if (!Scenes.TryGetValue(name, out Action build))
            {
                Console.Error.WriteLine("Scene '" + name + "' couldn't be loaded: the host has no scene of that name");
                return false;
            }
            objects = new List<GameObject>();
            SceneName = name;
            loading = true;
            try { build(); }
            finally { loading = false; }
            foreach (GameObject o in objects.ToArray()) if (o.activeInHierarchy) Wake(o, false);
            return true;
        }

        /// <summary>
        /// One frame: time moves on, playing videos advance, Start and Update run, then a scene asked
        /// for with SceneManager.LoadScene replaces this one. Returns whether a scene was loaded.
        /// </summary>
        public static bool Frame()
        {
            float step = Time.deltaTime * Time.timeScale;
            Time.time += step;
            List<Behaviour> live = new List<Behaviour>();
            foreach (GameObject o in objects)
                if (o.activeInHierarchy)
                    foreach (Component c in o.components)
                        if (c is Behaviour b && b.enabled) live.Add(b);
            foreach (Behaviour b in live) if (b is Video.VideoPlayer player) player.Advance(step);
            foreach (Behaviour b in live)
                if (!b.started && b.gameObject.activeInHierarchy)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (Behaviour b in live) if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
            if (pending == null) return false;
            string next = pending;
            pending = null;
            return Load(next);
        }

        internal static void Wake(GameObject o, bool children)
        {
            foreach (Component c in o.components.ToArray())
            {
                if (!(c is Behaviour b)) continue;
                if (!b.awoken)
                {
                    b.awoken = true;
                    Call(b, "Awake");
                }
                if (b.enabled) Call(b, "OnEnable");
            }
            if (!children) return;
            for (int i = 0; i < o.transform.childCount; i++)
            {
                GameObject child = o.transform.GetChild(i).gameObject;
                if (child.activeSelf) Wake(child, true);
            }
        }

        static void Call(Behaviour b, string name)
        {
            (Type, string) key = (b.GetType(), name);
            if (!methods.TryGetValue(key, out MethodInfo method))
                methods[key] = method = key.Item1.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null) return;
            try { method.Invoke(b, null); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        /// <summary>Writes a script's exception to standard error, once per distinct message, as the console collapses it.</summary>
        public static void Report(Exception e)
        {
            string message = e.GetType().Name + ": " + e.Message;
            if (!reported.Add(message)) return;
            string[] trace = (e.StackTrace ?? "").Split('\n');
            Console.Error.WriteLine(message + Environment.NewLine + trace[0].TrimEnd());
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene is replaced at the end of the frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.pending = sceneName;
        }
    }
}
