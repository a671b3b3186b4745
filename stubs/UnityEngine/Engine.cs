// The engine's part of Unity for the stand-in: the object registry, the frame loop with a fixed
// Time.deltaTime, the lifecycle calls by reflection, Invoke, coroutines, Destroy and scene loading.
// Exceptions thrown by a callback are logged and the frame goes on, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> ticking = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Timer> invokes = new List<Timer>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static string pendingScene;
        static AsyncOperation pendingAsync;
        static bool loading, inFrame;

        public static float deltaTime = 0.02f;
        internal static double time;
        internal static int frameCount;
        public static bool quitRequested;
        public static string activeScene = "";

        class Timer
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float repeat;
        }

        /// <summary>Registers a scene builder under the name that SceneManager.LoadScene takes.</summary>
        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Forgets every object, timer, scene and setting: a new run.</summary>
        public static void Reset()
        {
            objects.Clear();
            ticking.Clear();
            coroutines.Clear();
            invokes.Clear();
            doomed.Clear();
            scenes.Clear();
            keysDown.Clear();
            pendingScene = null;
            pendingAsync = null;
            loading = inFrame = quitRequested = false;
            time = 0;
            frameCount = 0;
            activeScene = "";
            PlayerPrefs.cache = null;
            Social.Reset();
            Random.InitState(Environment.TickCount);
        }

        public static void PressKey(KeyCode key) { keysDown.Add(key); }

        /// <summary>Runs frames for the given game time.</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / deltaTime);
            for (int i = 0; i < frames && !quitRequested; i++) Frame();
        }

        public static void Frame()
        {
            inFrame = true;
            time += deltaTime;
            frameCount++;
            foreach (MonoBehaviour mb in ticking.ToList())
                if (!mb.started && mb.awoken && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy)
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            foreach (MonoBehaviour mb in ticking.ToList())
                if (mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "Update");
            foreach (Timer t in invokes.ToList())
            {
                if (t.due > time + 1e-6 || !invokes.Contains(t)) continue;
                if (t.owner.destroyed) { invokes.Remove(t); continue; }
                if (t.repeat > 0) t.due += t.repeat; else invokes.Remove(t);
                Call(t.owner, t.method);
            }
            foreach (Coroutine c in coroutines.ToList())
                if (!c.done && Ready(c)) Step(c);
            foreach (var d in doomed.ToList())
                if (d.Value <= time + 1e-6)
                {
                    doomed.Remove(d);
                    DestroyNow(d.Key);
                }
            if (pendingAsync != null)
            {
                // The asynchronous load reports 0.9 and finishes in the first frame in which
                // activation is allowed, however large the scene is. Unity's progress instead
                // rises over as many frames as the load takes.
                pendingAsync.progressField = 0.9f;
                if (pendingAsync.allowSceneActivation)
                {
                    AsyncOperation op = pendingAsync;
                    pendingAsync = null;
                    SwitchScene(op.scene);
                    op.progressField = 1f;
                    op.isDoneField = true;
                }
            }
            if (pendingScene != null)
            {
                string s = pendingScene;
                pendingScene = null;
                SwitchScene(s);
            }
            keysDown.Clear();
            inFrame = false;
        }

        internal static void LoadScene(string name)
        {
            // Outside a frame the scene switches at once, and during a frame it switches at the
            // frame's end. Unity's SceneManager.LoadScene never switches at once: the new scene
            // only arrives in the next frame.
            if (inFrame) pendingScene = name; else SwitchScene(name);
        }

        internal static AsyncOperation LoadSceneAsync(string name)
        {
            pendingAsync = new AsyncOperation { scene = name };
            return pendingAsync;
        }

        static void SwitchScene(string name)
        {
            // An unregistered name throws here. Unity instead logs an error and loads nothing.
            if (!scenes.TryGetValue(name, out Action build)) throw new ArgumentException("Scene '" + name + "' is not registered");
            foreach (GameObject g in objects.ToList())
                if (g.transform.parent == null && !g.destroyed) DestroyNow(g);
            int first = objects.Count;
            activeScene = name;
            loading = true;
            try { build(); }
            finally { loading = false; }
            foreach (GameObject g in objects.Skip(first).ToList())
                if (g.transform.parent == null && g.activeSelf) Activate(g);
        }

        /// <summary>Lists the behaviours that have a Start or an Update for the frame loop to call.</summary>
        internal static void Register(MonoBehaviour mb)
        {
            if (FindMethod(mb.GetType(), "Start", false) != null || FindMethod(mb.GetType(), "Update", false) != null) ticking.Add(mb);
        }

        internal static void Activate(GameObject g)
        {
            if (loading || !g.activeInHierarchy) return;
            foreach (Component c in g.components.ToList())
                if (c is MonoBehaviour mb) Wake(mb);
            foreach (Transform child in g.transform.children.ToList())
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        internal static void Wake(MonoBehaviour mb)
        {
            if (loading || mb.destroyed) return;
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable");
        }

        internal static void Deactivate(GameObject g)
        {
            foreach (Component c in g.components.ToList())
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    StopCoroutines(mb, x => true);
                    if (mb.enabled) Call(mb, "OnDisable");
                }
            foreach (Transform child in g.transform.children.ToList())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            doomed.Add(new KeyValuePair<Object, double>(obj, time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject g)
            {
                if (g.activeInHierarchy) Deactivate(g);
                Forget(g);
                if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.isActiveAndEnabled && mb.awoken) Call(mb, "OnDisable");
                c.gameObject.components.Remove(c);
                Drop(c);
            }
        }

        static void Forget(GameObject g)
        {
            foreach (Transform child in g.transform.children.ToList()) Forget(child.gameObject);
            foreach (Component c in g.components.ToList()) Drop(c);
            g.destroyed = true;
            objects.Remove(g);
        }

        static void Drop(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                if (mb.awoken) Call(mb, "OnDestroy");
                ticking.Remove(mb);
                StopCoroutines(mb, x => true);
                invokes.RemoveAll(t => t.owner == mb);
            }
        }

        internal static MethodInfo FindMethod(Type type, string name, bool withArgument)
        {
            var key = (type, name, withArgument);
            if (methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                MethodInfo[] all = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1).ToArray();
                found = all.FirstOrDefault(m => m.GetParameters().Length == (withArgument ? 1 : 0)) ?? all.FirstOrDefault();
            }
            methods[key] = found;
            return found;
        }

        /// <summary>Calls a method by name as Unity's messages do; logs what it throws.</summary>
        internal static void Call(MonoBehaviour mb, string name)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, false);
            // A name with no parameterless method is skipped without a word. For lifecycle
            // messages Unity does the same, but its Invoke logs an error when the named method
            // cannot be called.
            if (m == null || m.GetParameters().Length != 0) return;
            try
            {
                object result = m.Invoke(mb, null);
                if (result is IEnumerator routine) StartCoroutine(mb, routine, name);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            invokes.Add(new Timer { owner = owner, method = method, due = time + delay, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(t => t.owner == owner && (method == null || t.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return invokes.Any(t => t.owner == owner && t.method == method);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, methodName = name, root = routine };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in coroutines.Where(c => c.owner == owner && which(c)).ToList())
            {
                c.done = true;
                coroutines.Remove(c);
            }
        }

        static bool Ready(Coroutine c)
        {
            object w = c.waitFor;
            if (w is AsyncOperation op) return op.isDone;
            if (w is Coroutine other) return other.done;
            return frameCount >= c.readyFrame && time + 1e-6 >= c.resumeAt;
        }

        static void Step(Coroutine c)
        {
            c.waitFor = null;
            while (!c.done)
            {
                if (c.stack.Count == 0) break;
                IEnumerator e = c.stack.Peek();
                bool moved;
                try { moved = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); break; }
                if (!moved) { c.stack.Pop(); continue; }
                object y = e.Current;
                if (y is IEnumerator sub) { c.stack.Push(sub); continue; }
                c.readyFrame = frameCount + 1;
                c.resumeAt = y is WaitForSeconds ws ? time + ws.seconds : 0;
                if (y is AsyncOperation || y is Coroutine) c.waitFor = y;
                return;
            }
            c.done = true;
            coroutines.Remove(c);
        }
    }
}
