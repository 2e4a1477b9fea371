// Stand-in for the Unity engine (UnityEngine): prefab assets and serialized fields. The prefabs are not
// here; each ships as a plain text layout <path>.prefab under the resources folder, which Resources.Load
// builds into an inactive template:
//   one line per object, indented two spaces per level: name Component Component … (types by class name);
//   a serialized field is bound to the object below whose name is the field's name (its component of the
//   field's type, or the GameObject); an array or list field to field0, field1, …;
//   field=@path       a prefab field (the template that Resources.Load(path) gives);
//   field=a,b         an object field or list bound to the objects below with those names (or paths a/b; '.' is
//                     the line's own object, '..' its parent), in order;
//   field=value       a plain value the editor would have set (number, bool, text, enum, x,y[,z]);
//   onClick=S.Method  a handler wired in the editor: calls Method on the nearest S at or above the line.
// A name in double quotes may hold spaces; a name starting with '-' makes an object that starts inactive;
// '#' starts a comment line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
    public sealed class HideInInspector : Attribute { }

    internal static class Layout
    {
        static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static GameObject Load(string file, string path)
        {
            if (loaded.TryGetValue(file, out GameObject cached)) return cached;
            List<KeyValuePair<Component[], string[]>> assigns = new List<KeyValuePair<Component[], string[]>>();
            List<GameObject> stack = new List<GameObject>();
            GameObject root = null;
            string[] lines = File.ReadAllLines(file);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                int depth = (line.Length - line.TrimStart(' ').Length) / 2;
                List<string> tokens = new List<string>();
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(line.Trim(), "\"[^\"]*\"|\\S+"))
                    tokens.Add(m.Value.StartsWith("\"") ? m.Value.Substring(1, m.Value.Length - 2) : m.Value);
                if (depth > stack.Count || (depth == 0 && root != null))
                    throw new FormatException(file + ":" + (n + 1) + ": indentation does not follow one root and its children");
                bool inactive = tokens[0].StartsWith("-");
                GameObject go = new GameObject(inactive ? tokens[0].Substring(1) : tokens[0]);
                if (depth == 0) { root = go; go.asset = true; Engine.roots.Remove(go); }
                else go.transform.SetParent(stack[depth - 1].transform, false);
                if (inactive) go.activeSelf = false;
                stack.RemoveRange(depth, stack.Count - depth);
                stack.Add(go);
                List<Component> own = new List<Component>();
                List<string> sets = new List<string>();
                for (int i = 1; i < tokens.Count; i++)
                {
                    if (tokens[i].Contains("=")) { sets.Add(tokens[i]); continue; }
                    Type t = FindType(tokens[i]);
                    if (t == null) throw new FormatException(file + ":" + (n + 1) + ": no component type " + tokens[i]);
                    own.Add(go.AddComponent(t));
                }
                if (sets.Count > 0) assigns.Add(new KeyValuePair<Component[], string[]>(own.ToArray(), sets.ToArray()));
            }
            if (root == null) return null;
            loaded[file] = root;
            foreach (KeyValuePair<Component[], string[]> a in assigns)
                foreach (string set in a.Value) Assign(a.Key, set, file);
            foreach (Component c in root.GetComponentsInChildren<Component>(true)) if (!(c is Transform)) BindByName(c);
            return root;
        }

        static void Assign(Component[] own, string set, string file)
        {
            int eq = set.IndexOf('=');
            string field = set.Substring(0, eq), value = set.Substring(eq + 1);
            foreach (Component c in own)
            {
                FieldInfo f = FindField(c.GetType(), field);
                if (f == null) continue;
                f.SetValue(c, Value(c, f.FieldType, value, f.GetValue(c)));
                return;
            }
            throw new FormatException(file + ": no component on the line of " + set + " has a field " + field);
        }

        static object Value(Component c, Type type, string value, object current)
        {
            Type elem = ElementType(type);
            if (value.StartsWith("@"))
            {
                GameObject prefab = Resources.Load(value.Substring(1)) as GameObject;
                return ObjectAs(prefab, type);
            }
            if (typeof(Object).IsAssignableFrom(type) || (elem != null && typeof(Object).IsAssignableFrom(elem)))
            {
                List<object> found = new List<object>();
                foreach (string name in value.Split(',')) found.Add(ObjectAs(Below(c.gameObject, name), elem ?? type));
                return elem == null ? found[0] : MakeList(type, elem, found);
            }
            if (elem != null)
            {
                // A handler wired in the editor: Script.Method, the element made from (target, method).
                int dot = value.LastIndexOf('.');
                Type script = FindType(value.Substring(0, dot));
                Component target = null;
                for (Transform t = c.transform; t != null && target == null; t = t.parent) target = t.GetComponent(script);
                if (target == null) throw new FormatException("no " + value.Substring(0, dot) + " at or above " + c.name);
                IList list = (IList)current ?? (IList)Activator.CreateInstance(type);
                list.Add(Activator.CreateInstance(elem, target, value.Substring(dot + 1)));
                return list;
            }
            return Plain(type, value);
        }

        internal static object Plain(Type type, string value)
        {
            if (type == typeof(string)) return value;
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type == typeof(Vector3) || type == typeof(Vector2))
            {
                string[] p = value.Split(',');
                float x = float.Parse(p[0], CultureInfo.InvariantCulture), y = float.Parse(p[1], CultureInfo.InvariantCulture);
                float z = p.Length > 2 ? float.Parse(p[2], CultureInfo.InvariantCulture) : 0f;
                return type == typeof(Vector2) ? (object)new Vector2(x, y) : new Vector3(x, y, z);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Binds each null object field (or empty array/list) to the objects below named after it.</summary>
        static void BindByName(Component c)
        {
            foreach (FieldInfo f in Fields(c.GetType()))
            {
                Type elem = ElementType(f.FieldType);
                object cur = f.GetValue(c);
                if (elem != null && typeof(Object).IsAssignableFrom(elem))
                {
                    if (cur is IList l && l.Count > 0) continue;
                    List<object> found = new List<object>();
                    for (int i = 0; ; i++)
                    {
                        GameObject go = Below(c.gameObject, f.Name + i);
                        if (go == null) break;
                        found.Add(ObjectAs(go, elem));
                    }
                    if (found.Count > 0) f.SetValue(c, MakeList(f.FieldType, elem, found));
                }
                else if (typeof(Object).IsAssignableFrom(f.FieldType) && (cur == null || ((Object)cur) == null))
                {
                    GameObject go = Below(c.gameObject, f.Name);
                    if (go != null) f.SetValue(c, ObjectAs(go, f.FieldType));
                }
            }
        }

        static object MakeList(Type type, Type elem, List<object> items)
        {
            IList list = type.IsArray ? Array.CreateInstance(elem, items.Count) : (IList)Activator.CreateInstance(type);
            for (int i = 0; i < items.Count; i++) if (type.IsArray) list[i] = items[i]; else list.Add(items[i]);
            return list;
        }

        static object ObjectAs(GameObject go, Type type)
        {
            if (go == null || type == typeof(GameObject) || type == typeof(Object)) return go;
            return go.GetComponent(type);
        }

        /// <summary>The nearest object below go (breadth first) with that name, or at that path ("a/b") below go.</summary>
        static GameObject Below(GameObject go, string name)
        {
            if (name == ".") return go;
            if (name == "..") return go.transform.parent == null ? null : go.transform.parent.gameObject;
            if (name.Contains("/")) { Transform at = go.transform.Find(name); return at == null ? null : at.gameObject; }
            Queue<Transform> queue = new Queue<Transform>(go.transform.children);
            while (queue.Count > 0)
            {
                Transform t = queue.Dequeue();
                if (t.gameObject.name == name) return t.gameObject;
                foreach (Transform child in t.children) queue.Enqueue(child);
            }
            return null;
        }

        static Type ElementType(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return type.GetGenericArguments()[0];
            return null;
        }

        static FieldInfo FindField(Type type, string name)
        {
            foreach (FieldInfo f in Fields(type)) if (f.Name == name) return f;
            return null;
        }

        /// <summary>The fields Unity serializes: public or [SerializeField], not static, readonly or a delegate.</summary>
        internal static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType) || typeof(IDictionary).IsAssignableFrom(f.FieldType)) continue;
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) yield return f;
                }
        }

        /// <summary>A component type by class name, from the loaded assemblies and those they reference.</summary>
        internal static Type FindType(string name)
        {
            if (types.TryGetValue(name, out Type cached)) return cached;
            for (int pass = 0; pass < 2; pass++)
            {
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (pass == 1)
                        foreach (AssemblyName r in a.GetReferencedAssemblies()) { try { Assembly.Load(r); } catch (Exception) { } }
                    Type[] all;
                    try { all = a.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types; }
                    foreach (Type t in all)
                        if (t != null && t.Name == name && typeof(Component).IsAssignableFrom(t)) return types[name] = t;
                }
            }
            return null;
        }

        /// <summary>Copies src's serialized fields to dst as Instantiate does; references into the copied tree point into the copy.</summary>
        internal static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(src.GetType())) f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (v is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            Type type = v.GetType();
            if (v is IList list && ElementType(type) != null)
            {
                List<object> items = new List<object>();
                foreach (object item in list) items.Add(CopyValue(item, map, depth));
                return MakeList(type, ElementType(type), items);
            }
            if (!type.IsDefined(typeof(SerializableAttribute), false) || depth > 7) return v;
            object copy = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
            for (Type t = type; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
            return copy;
        }
    }
}
