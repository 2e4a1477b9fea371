// Stand-in for the Unity engine (UnityEngine): MonoBehaviour, coroutines, Invoke, Time and the frame
// loop. Engine is the stand-in's own entry point: the host and the tests call Engine.Frames(n) to run
// frames, as the player loop would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal readonly List<Engine.Invocation> invokes = new List<Engine.Invocation>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine, this);
            coroutines.Add(c);
            c.Step();
            return c;
        }
        public Coroutine StartCoroutine(string methodName)
        {
            Coroutine c = StartCoroutine((IEnumerator)Engine.Call(this, methodName, null));
            c.methodName = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { coroutines.RemoveAll(c => c.routine == routine); }
        public void StopCoroutine(Coroutine routine) { coroutines.Remove(routine); }
        public void StopCoroutine(string methodName) { coroutines.RemoveAll(c => c.methodName == methodName); }
        public void StopAllCoroutines() { coroutines.Clear(); }

        public void Invoke(string methodName, float time) { invokes.Add(new Engine.Invocation { method = methodName, at = Time.time + time, repeat = -1 }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { invokes.Add(new Engine.Invocation { method = methodName, at = Time.time + time, repeat = repeatRate }); }
        public void CancelInvoke() { invokes.Clear(); }
        public void CancelInvoke(string methodName) { invokes.RemoveAll(i => i.method == methodName); }
        public bool IsInvoking(string methodName) { return invokes.Exists(i => i.method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly IEnumerator routine;
        internal readonly MonoBehaviour owner;
        internal string methodName;
        internal bool done;
        object waitingOn;

        internal Coroutine(IEnumerator routine, MonoBehaviour owner) { this.routine = routine; this.owner = owner; }

        /// <summary>Runs the routine up to its next yield, unless what it waits on is not ready.</summary>
        internal void Step()
        {
            if (done) return;
            if (!Ready(waitingOn)) return;
            bool more;
            try { more = routine.MoveNext(); }
            catch (Exception e) { Debug.LogError(e); done = true; return; }
            if (more) waitingOn = routine.Current is IEnumerator nested ? owner.StartCoroutine(nested) : routine.Current;
            else done = true;
        }
        static bool Ready(object w)
        {
            if (w is WaitForSeconds s) return Time.time >= s.until;
            if (w is WWW www) return www.isDone;
            if (w is Coroutine c) return c.done;
            // WaitForEndOfFrame, null and any other value count as ready, so the routine resumes
            // at the next frame's coroutine step; Unity resumes after WaitForEndOfFrame at the end
            // of the same frame.
            return true;
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float until;
        public WaitForSeconds(float seconds) { until = Time.time + seconds; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    /// <summary>The player loop: what the engine does each frame, run by the host and the tests.</summary>
    public static class Engine
    {
        internal class Invocation { public string method; public float at; public float repeat; }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();

        /// <summary>Seconds one frame lasts; Time advances by it each frame.</summary>
        public static float FrameTime = 1f / 30f;

        /// <summary>Runs n frames.</summary>
        public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }

        /// <summary>Runs frames until the condition holds or the limit passes; tells whether it held.</summary>
        public static bool FramesUntil(Func<bool> condition, int limit)
        {
            for (int i = 0; i < limit; i++) { if (condition()) return true; Frame(); }
            return condition();
        }

        public static void Frame()
        {
            // deltaTime is always FrameTime times timeScale, and realtimeSinceStartup grows by
            // FrameTime per frame, whereas Unity measures both from the real clock.
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += FrameTime;
            Time.frameCount++;
            List<MonoBehaviour> live = Behaviours();
            foreach (MonoBehaviour m in live)
                if (!m.started && Live(m)) { m.started = true; Call(m, "Start", null); }
            // No FixedUpdate is ever called here, although Time.fixedDeltaTime exists; Unity calls
            // FixedUpdate at fixed steps before Update.
            foreach (MonoBehaviour m in live) if (Live(m)) Call(m, "Update", null);
            foreach (MonoBehaviour m in live)
            {
                // Coroutines of a disabled behaviour are skipped here; Unity keeps running them
                // and stops them only when the behaviour is destroyed or its GameObject is
                // deactivated.
                if (!Live(m)) continue;
                foreach (Invocation inv in m.invokes.ToArray())
                {
                    if (Time.time < inv.at) continue;
                    if (inv.repeat < 0) m.invokes.Remove(inv); else inv.at += Math.Max(inv.repeat, FrameTime);
                    Call(m, inv.method, null);
                }
                foreach (Coroutine c in m.coroutines.ToArray()) c.Step();
                m.coroutines.RemoveAll(c => c.done);
            }
            foreach (MonoBehaviour m in live) if (Live(m)) Call(m, "LateUpdate", null);
            foreach (MonoBehaviour m in live) if (Live(m)) Call(m, "OnGUI", null);
            GUI.EndPass();
            foreach (KeyValuePair<Object, float> d in pendingDestroy.ToArray())
            {
                if (d.Value > Time.time) continue;
                pendingDestroy.Remove(d);
                if (!d.Key.destroyed) d.Key.DestroyNow();
            }
        }

        /// <summary>Drops every object, as loading an empty scene would.</summary>
        public static void Clear()
        {
            foreach (GameObject go in roots.ToArray()) go.DestroyNow();
            roots.Clear();
            pendingDestroy.Clear();
        }

        static bool Live(MonoBehaviour m) { return !m.destroyed && m.isActiveAndEnabled; }

        internal static IEnumerable<GameObject> AllObjects()
        {
            Stack<GameObject> stack = new Stack<GameObject>();
            for (int i = roots.Count - 1; i >= 0; i--) stack.Push(roots[i]);
            while (stack.Count > 0)
            {
                GameObject go = stack.Pop();
                yield return go;
                for (int i = go.transform.children.Count - 1; i >= 0; i--) stack.Push(go.transform.children[i].gameObject);
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in new List<GameObject>(AllObjects()))
                foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour m) list.Add(m);
            return list;
        }

        internal static void ScheduleDestroy(Object obj, float t) { pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

        internal static void Attached(Component c)
        {
            if (c.gameObject.activeInHierarchy) Enabled(c);
        }

        internal static void Enabled(Component c)
        {
            if (!(c is MonoBehaviour m)) return;
            if (!m.awoken) { m.awoken = true; Call(m, "Awake", null); }
            if (m.enabled && !m.destroyed) Call(m, "OnEnable", null);
        }

        internal static void Disabled(Component c)
        {
            if (c is MonoBehaviour m && m.awoken && m.enabled) { Call(m, "OnDisable", null); m.coroutines.Clear(); }
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component c in go.components.ToArray()) if (active) Enabled(c); else Disabled(c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, active);
        }

        internal static void Send(GameObject go, string method, object value, bool down)
        {
            foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour m && Live(m)) Call(m, method, value);
            if (down) foreach (Transform child in go.transform.children.ToArray()) if (child.gameObject.activeInHierarchy) Send(child.gameObject, method, value, true);
        }

        internal static object Call(object target, string method, object arg)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name != method) continue;
                    ParameterInfo[] ps = mi.GetParameters();
                    if (ps.Length > 1) continue;
                    object result;
                    try { result = mi.Invoke(target, ps.Length == 0 ? null : new[] { arg }); }
                    catch (TargetInvocationException e) { Debug.LogError(e.InnerException); return null; }
                    // An IEnumerator returned by Awake or OnEnable is started as a coroutine here
                    // too; Unity does this only for Start among these three.
                    if (result is IEnumerator routine && target is MonoBehaviour m && (method == "Start" || method == "Awake" || method == "OnEnable"))
                        m.StartCoroutine(routine);
                    return result;
                }
            }
            return null;
        }
    }
}
