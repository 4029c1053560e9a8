// Stand-in for the Unity engine's player loop (not the engine itself). The host (the example or a
// test) drives it: Engine.Step(dt) runs one frame, Engine.Run(seconds) many, Engine.Reset() clears
// everything between tests, Engine.MakePrefab(go) turns an object into an asset that is copied by
// Instantiate but never runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Pending { public MonoBehaviour owner; public string method; public long due, interval; public Object target; }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> live = new List<Component>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static readonly List<Pending> destroys = new List<Pending>();
        internal static readonly List<Action> endOfFrame = new List<Action>();
        internal static long now;
        internal static int frame;
        const long TicksPerSecond = 1000000;

        internal static long Ticks(float seconds) { return (long)Math.Round(seconds * (double)TicksPerSecond); }
        internal static float Seconds(long ticks) { return (float)(ticks / (double)TicksPerSecond); }

        /// <summary>
        /// Clears every object, coroutine, setting and device state, as a new run would; an object a
        /// static field still holds reads as destroyed.
        /// </summary>
        public static void Reset()
        {
            foreach (var go in objects) go.destroyed = true;
            foreach (var c in live) c.destroyed = true;
            objects.Clear(); live.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); endOfFrame.Clear();
            now = 0; frame = 0; Time.deltaTime = 0;
            PlayerPrefs.DeleteAll();
            Input.Reset();
            OVRInput.Reset();
            Application.Reset();
            Debug.Messages.Clear();
            SceneManager.Reset();
            AssetBundle.loaded.Clear();
            Random.InitState(1);
            CurvedUI.CurvedUIInputModule.Reset();
            Oculus.Platform.Core.Reset();
            OVRManager.tiledMultiResLevel = OVRManager.TiledMultiResLevel.Off;
        }

        /// <summary>Makes an asset of go and its children: Instantiate copies it, Find does not see it, it never runs.</summary>
        public static GameObject MakePrefab(GameObject go)
        {
            foreach (var t in go.transform.Subtree())
            {
                t.gameObject.isAsset = true;
                objects.Remove(t.gameObject);
                foreach (var c in t.gameObject.components) live.Remove(c);
            }
            return go;
        }

        /// <summary>Host hook: the live scene objects.</summary>
        public static GameObject[] SceneObjects() { return objects.ToArray(); }

        /// <summary>Runs frames for the given game time.</summary>
        public static void Run(float seconds, float dt = 0.02f)
        {
            long end = now + Ticks(seconds);
            while (now < end) Step(dt);
        }

        /// <summary>One frame: input, Start, Update, invokes, coroutines, delayed destroys, scene loads.</summary>
        public static void Step(float dt = 0.02f)
        {
            frame++;
            now += Ticks(dt);
            Time.deltaTime = dt;
            Input.BeginFrame();
            OVRInput.BeginFrame();
            for (int guard = 0; guard < 10; guard++)
            {
                var toStart = live.Where(c => !c.started && c.awoken && IsRunning(c)).ToList();
                if (toStart.Count == 0) break;
                foreach (var c in toStart)
                {
                    if (c.started || !IsRunning(c)) continue;
                    c.started = true;
                    Call(c, "Start");
                }
            }
            // Only Start and Update are called by this loop. Unity also calls FixedUpdate and
            // LateUpdate every frame, but here those methods never run, and there is no physics or
            // rendering step.
            foreach (var c in live.ToArray())
                if (c.started && IsRunning(c)) Call(c, "Update");
            foreach (var p in invokes.ToArray())
            {
                if (p.due > now) continue;
                if (p.interval < 0) invokes.Remove(p); else p.due += Math.Max(p.interval, 1);
                if (p.owner && p.owner.gameObject.activeInHierarchy) CallNamed(p.owner, p.method);
            }
            foreach (var co in coroutines.ToArray())
                if (!co.done && co.readyFrame <= frame && co.readyAt <= now && (co.waitFor == null || co.waitFor.done) && (co.waitUntil == null || co.waitUntil()))
                    Advance(co);
            coroutines.RemoveAll(c => c.done);
            foreach (var p in destroys.ToArray())
                if (p.due <= now) { destroys.Remove(p); DestroyNow(p.target); }
            var actions = endOfFrame.ToArray();
            endOfFrame.Clear();
            foreach (var a in actions) a();
        }

        static bool IsRunning(Component c)
        {
            return !c.destroyed && c.gameObject.activeInHierarchy && (!(c is Behaviour b) || b.enabled);
        }

        // Awake, OnEnable and OnDisable for the components of go's subtree (or the one given), as
        // their activity now stands; a deactivated object's coroutines end.
        internal static void Refresh(GameObject go, Component only = null)
        {
            if (go.isAsset) return;
            var list = only != null ? new List<Component> { only } : go.transform.Subtree().SelectMany(t => t.gameObject.components).ToList();
            foreach (var c in list)
            {
                if (c.destroyed || c.gameObject.isAsset) continue;
                bool active = c.gameObject.activeInHierarchy;
                if (active && !c.awoken) { c.awoken = true; Call(c, "Awake"); }
                if (c is Behaviour b)
                {
                    bool on = active && b.enabled && c.awoken;
                    if (on && !c.enabledCalled) { c.enabledCalled = true; Call(c, "OnEnable"); }
                    else if (!on && c.enabledCalled) { c.enabledCalled = false; Call(c, "OnDisable"); }
                }
                if (!active && c is MonoBehaviour m) StopCoroutines(co => co.owner == m);
            }
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo FindMethod(Type type, string name, int parameters)
        {
            if (methods.TryGetValue((type, name, parameters), out MethodInfo found)) return found;
            for (var t = type; t != null && t != typeof(Component) && found == null; t = t.BaseType)
                foreach (var m in t.GetMethods(Reflect.All))
                    if (m.Name == name && m.GetParameters().Length == parameters) { found = m; break; }
            return methods[(type, name, parameters)] = found;
        }

        static void Call(Component c, string name)
        {
            var m = FindMethod(c.GetType(), name, 0);
            if (m == null) return;
            try
            {
                object result = m.Invoke(c, null);
                // Here an IEnumerator returned by any method called this way becomes a coroutine,
                // including Awake, Update, OnDisable and OnDestroy. Unity lets Start run as a
                // coroutine but not Awake or Update.
                if (result is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e, null);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        static void CallNamed(MonoBehaviour owner, string name)
        {
            var m = FindMethod(owner.GetType(), name, 0);
            if (m == null) { Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called."); return; }
            try { m.Invoke(owner, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        // SendMessage and its kin: every component of each object that has the method, public or
        // not, taking the value or nothing.
        internal static void Send(IEnumerable<GameObject> targets, string method, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (var go in targets.ToList())
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.components.ToArray())
                {
                    if (c.destroyed) continue;
                    MethodInfo m = null;
                    object[] args = null;
                    var one = FindMethod(c.GetType(), method, 1);
                    if (one != null && value != null && Convertible(value, one.GetParameters()[0].ParameterType, out object arg)) { m = one; args = new[] { arg }; }
                    else if ((m = FindMethod(c.GetType(), method, 0)) != null) args = null;
                    else if (one != null && value == null) { m = one; args = new object[] { null }; }
                    if (m == null) continue;
                    received = true;
                    try { m.Invoke(c, args); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + method + " has no receiver!");
        }

        static bool Convertible(object value, Type type, out object result)
        {
            result = value;
            if (type.IsInstanceOfType(value)) return true;
            try { result = Convert.ChangeType(value, type); return true; }
            catch (Exception) { return false; }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(Predicate<Coroutine> which)
        {
            foreach (var co in coroutines.ToArray()) if (which(co)) co.done = true;
        }

        // Runs a coroutine up to its next yield and notes what it waits for.
        static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || co.done) { co.done = true; return; }
            co.readyFrame = frame + 1;
            co.readyAt = 0;
            co.waitFor = null;
            co.waitUntil = null;
            switch (co.routine.Current)
            {
                case WaitForSeconds w: co.readyAt = now + Ticks(w.seconds); break;
                case Coroutine other: co.waitFor = other; break;
                case IEnumerator nested: co.waitFor = StartCoroutine(co.owner, nested, null); break;
                case AsyncOperation op: co.waitUntil = () => op.isDone; break;
                case WWW www: co.waitUntil = () => www.isDone; break;
            }
        }

        internal static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            destroys.Add(new Pending { target = obj, due = now + Ticks(t) });
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (var c in go.components.ToArray()) DestroyComponent(c);
                if (go.transform.parentT != null) go.transform.parentT.children.Remove(go.transform);
                objects.Remove(go);
                go.destroyed = true;
            }
            else if (obj is Transform tr) DestroyNow(tr.gameObject);
            else if (obj is Component c) { DestroyComponent(c); c.gameObject.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.enabledCalled) { c.enabledCalled = false; Call(c, "OnDisable"); }
            if (c.awoken) Call(c, "OnDestroy");
            if (c is MonoBehaviour m) StopCoroutines(co => co.owner == m);
            invokes.RemoveAll(p => p.owner == c);
            live.Remove(c);
            c.destroyed = true;
        }

        // As a scene loads: public and [SerializeField] strings, lists, arrays, events and
        // [Serializable] classes start empty rather than null.
        internal static void FillSerialized(Component c)
        {
            foreach (var f in SerializedFields(c.GetType(), false))
            {
                if (f.GetValue(c) != null) continue;
                Type t = f.FieldType;
                object value = null;
                if (t == typeof(string)) value = "";
                else if (t.IsArray) value = Array.CreateInstance(t.GetElementType(), 0);
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) value = Activator.CreateInstance(t);
                else if (t.IsClass && !typeof(Object).IsAssignableFrom(t) && !typeof(Delegate).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false) && t.GetConstructor(Type.EmptyTypes) != null)
                    value = Activator.CreateInstance(t);
                if (value != null) f.SetValue(c, value);
            }
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type, bool engineState)
        {
            for (var t = type; t != null && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(Reflect.All))
                    if (!f.IsStatic && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField)) || engineState && t.Assembly == typeof(Engine).Assembly))
                        yield return f;
        }

        internal static T Instantiate<T>(T original, Vector3? position, Quaternion? rotation, Transform parent) where T : Object
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform))
                    foreach (var f in SerializedFields(from.GetType(), true))
                        f.SetValue(pair.Value, Remap(f.GetValue(from), map));
            if (parent != null) copy.transform.SetParent(parent, false);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (var t in copy.transform.Subtree())
            {
                t.gameObject.isAsset = false;
                objects.Add(t.gameObject);
                live.AddRange(t.gameObject.components);
            }
            Refresh(copy);
            return original is GameObject ? (T)(Object)copy : (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, true) { tag = source.tag, activeFlag = source.activeFlag };
            map[source] = go;
            if (source.transform is RectTransform rect) go.AddComponent<RectTransform>().sizeDelta = rect.sizeDelta;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            if (parent != null) { go.transform.parentT = parent; parent.children.Add(go.transform); }
            foreach (var c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b) ((Behaviour)copy).enabledFlag = b.enabledFlag;
                go.Attach(copy);
                map[c] = copy;
            }
            foreach (var child in source.transform.children) CopyTree(child.gameObject, go.transform, map);
            return go;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o: return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case Array a:
                    var arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) arr.SetValue(Remap(a.GetValue(i), map), i);
                    return arr;
                case IList list when value.GetType().IsGenericType:
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var item in list) copy.Add(Remap(item, map));
                    return copy;
                case Events.UnityEventBase e: return e.Copy();
                default: return value;
            }
        }
    }
}
