// Stand-in for the Unity engine (UnityEngine): objects, the GameObject tree and components.
// Only what the project calls; the frame loop that drives them is in Engine.cs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name;
        static int lastId;
        readonly int instanceId = ++lastId;

        public int GetInstanceID() { return instanceId; }

        /// <summary>A destroyed object compares equal to null, as in Unity.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (!ReferenceEquals(obj, null)) Engine.ScheduleDestroy(obj, t); }

        internal virtual void DestroyNow() { destroyed = true; }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static Object Instantiate(Object original)
        {
            if (original is GameObject go) return go.Clone(null);
            if (original is Component c) return c.gameObject.Clone(null).GetComponent(c.GetType());
            // Any other object, such as a Material, comes back as the same instance. Unity's
            // Instantiate makes a new copy of it.
            return original;
        }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Instantiate(original);
            GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
            // Only the position is applied and the rotation argument is ignored. Unity sets the
            // copy's rotation too.
            if (go != null) go.transform.position = position;
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; internal set; } = true;
        /// <summary>A prefab's template (Resources.Load): outside the scene, never live itself.</summary>
        internal bool asset;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Engine.roots.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeInHierarchy { get { return activeSelf && !asset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            bool now = activeInHierarchy;
            if (was != now) Engine.ActiveChanged(this, now);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            Engine.Attached(c);
            return c;
        }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() where T : class
        {
            List<T> list = new List<T>();
            foreach (Component c in components) if (!c.destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>() where T : class
        {
            // The object's own component is returned even when the object is inactive. Unity's
            // GetComponentInChildren finds components only on active objects, itself included.
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform.children)
            {
                if (!child.gameObject.activeInHierarchy) continue;
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
        {
            List<T> list = new List<T>();
            Collect(this, list, includeInactive);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, List<T> list, bool includeInactive) where T : class
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.transform.children) Collect(child.gameObject, list, includeInactive);
        }

        public void SendMessage(string method, object value = null) { Engine.Send(this, method, value, false); }
        public void BroadcastMessage(string method, object value = null) { Engine.Send(this, method, value, true); }

        public bool CompareTag(string t) { return tag == t; }

        /// <summary>The first active object with that name, or with that path ("a/b") from a root.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                string path = go.transform.Path();
                if (go.name == name || path == name.TrimStart('/') || (name.Contains("/") && path.EndsWith("/" + name)))
                    return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined gives null in this stub, unlike Unity, which throws.
            foreach (GameObject go in Engine.AllObjects()) if (go.activeInHierarchy && go.tag == tag) return go;
            return null;
        }

        internal override void DestroyNow()
        {
            foreach (Transform child in new List<Transform>(transform.children)) child.gameObject.DestroyNow();
            if (activeInHierarchy) foreach (Component c in components) Engine.Disabled(c);
            foreach (Component c in components) c.destroyed = true;
            transform.SetParent(null);
            Engine.roots.Remove(this);
            destroyed = true;
        }

        /// <summary>Copies the tree as Instantiate does: new components with the serialized fields copied,
        /// references inside the tree pointed at the copy.</summary>
        internal GameObject Clone(Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(this, map);
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Key is Component c && !(c is Transform)) Layout.CopyFields(c, (Component)kv.Value, map);
            if (parent != null) copy.transform.SetParent(parent);
            foreach (Object o in map.Values) if (o is Component c && !(c is Transform)) Engine.Attached(c);
            return copy;
        }
        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name + (map.Count == 0 ? "(Clone)" : ""));
            map[src] = go;
            map[src.transform] = go.transform;
            go.tag = src.tag; go.layer = src.layer; go.activeSelf = src.activeSelf;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localScale = src.transform.localScale;
            go.transform.localRotation = src.transform.localRotation;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component cc = c.Copy(go);
                go.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in src.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent(go.transform, false);
            return go;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get { return go; } internal set { go = value; } }
        public Transform transform { get { return go.transform; } }
        public new string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public Renderer renderer { get { return go.renderer; } }

        public T GetComponent<T>() where T : class { return go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public T[] GetComponents<T>() where T : class { return go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() where T : class { return go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class { return go.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string method, object value = null) { go.SendMessage(method, value); }
        public void BroadcastMessage(string method, object value = null) { go.BroadcastMessage(method, value); }
        public bool CompareTag(string t) { return go.tag == t; }

        internal Component Copy(GameObject owner)
        {
            Component c = (Component)Activator.CreateInstance(GetType(), true);
            c.go = owner;
            if (this is Behaviour b) ((Behaviour)c)._enabled = b._enabled;
            return c;
        }
    }

    public class Behaviour : Component
    {
        internal bool _enabled = true;
        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (!destroyed && go != null && go.activeInHierarchy)
                {
                    if (value) Engine.Enabled(this); else Engine.Disabled(this);
                }
            }
        }
        public bool isActiveAndEnabled { get { return _enabled && go != null && go.activeInHierarchy; } }
    }

    public class Renderer : Component
    {
        public Material[] sharedMaterials = new Material[0];
        public bool enabled = true;
    }

    /// <summary>Takes the touches on its object; a disabled one lets them through.</summary>
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    /// <summary>The project's layers by name, as Unity's built-in ones are numbered; -1 for another name.</summary>
    public static class LayerMask
    {
        public static int NameToLayer(string layerName)
        {
            switch (layerName)
            {
                case "Default": return 0;
                case "TransparentFX": return 1;
                case "Ignore Raycast": return 2;
                case "Water": return 4;
                case "UI": return 5;
                default: return -1;
            }
        }
    }

    public class Material : Object
    {
        public int renderQueue = 2000;
        public Texture mainTexture;
    }

    public class Transform : Component
    {
        internal Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;
        /// <summary>Rotation in degrees; the 2D battle only turns about z.</summary>
        public Vector3 eulerAngles;

        public Vector3 right
        {
            // right and up are read from eulerAngles.z alone, a field not tied to localRotation or
            // to the parents. Unity derives them from the world rotation.
            get { float a = eulerAngles.z * Mathf.Deg2Rad; return new Vector3(Mathf.Cos(a), Mathf.Sin(a), 0); }
            set { eulerAngles = new Vector3(0, 0, Mathf.Atan2(value.y, value.x) * Mathf.Rad2Deg); }
        }
        public Vector3 up { get { float a = eulerAngles.z * Mathf.Deg2Rad; return new Vector3(-Mathf.Sin(a), Mathf.Cos(a), 0); } }

        public Transform parent { get { return _parent; } set { SetParent(value); } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform p) { SetParent(p, true); }
        /// <summary>
        /// worldPositionStays is ignored and localPosition is always kept, so under a moved or
        /// scaled parent the world position changes. Unity, given true, adjusts the local values to
        /// keep the world position.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            bool was = go.activeInHierarchy;
            if (_parent != null) _parent.children.Remove(this); else Engine.roots.Remove(go);
            _parent = p;
            if (p != null) p.children.Add(this); else if (!go.destroyed) Engine.roots.Add(go);
            bool now = go.activeInHierarchy;
            if (was != now) Engine.ActiveChanged(go, now);
        }

        /// <summary>Position in the root's space: the parents' offsets and scales applied (rotation left out).</summary>
        public Vector3 position
        {
            get { return _parent == null ? localPosition : _parent.TransformPoint(localPosition); }
            set { localPosition = _parent == null ? value : _parent.InverseTransformPoint(value); }
        }
        public Vector3 lossyScale { get { return _parent == null ? localScale : Vector3.Scale(_parent.lossyScale, localScale); } }
        public Vector3 TransformPoint(Vector3 p) { return position + Vector3.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale, d = p - position;
            return new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children) if (c.go.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }
        public System.Collections.IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }

        internal string Path() { return _parent == null ? go.name : _parent.Path() + "/" + go.name; }
    }
}
