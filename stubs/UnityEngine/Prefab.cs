// Stand-in for Unity's prefab assets and Instantiate: reads the text placeholder format (README.md, "Data root and
// formats") into an asset GameObject tree, and clones object trees with their serialized values, references inside
// the cloned tree remapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

#pragma warning disable SYSLIB0050 // IsNotSerialized and TypeAttributes.Serializable say what Unity serializes

namespace UnityEngine
{
    internal static class Prefab
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A parsed value: a string (quoted or a bare word), an @reference, a [list], or a {key=value ...}
        /// object (a plain class such as an EventDelegate, built and given those fields).</summary>
        sealed class Value
        {
            public string Text;
            public bool IsRef;
            public List<Value> Items;
            public List<KeyValuePair<string, Value>> Fields;
        }

        // ---------------- loading ----------------

        internal static GameObject Load(string file)
        {
            string prefabName = Path.GetFileName(file);
            Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
            List<KeyValuePair<object, List<KeyValuePair<string, Value>>>> settings = new List<KeyValuePair<object, List<KeyValuePair<string, Value>>>>();
            GameObject root = null;
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                try
                {
                    List<string> parts = SplitTop(line, '|');
                    string path = parts[0].Trim();
                    GameObject go = Node(path, objects, ref root);
                    for (int i = 1; i < parts.Count; i++)
                    {
                        string typeName;
                        List<KeyValuePair<string, Value>> pairs = ParseSection(parts[i], out typeName);
                        object target;
                        if (typeName == "GameObject") target = go;
                        else if (typeName == "Transform") target = go.transform;
                        else
                        {
                            Type t = ComponentTypes.Find(typeName);
                            if (t == null) throw new FormatException("no Component type named '" + typeName + "'");
                            target = go.AddComponent(t);
                        }
                        settings.Add(new KeyValuePair<object, List<KeyValuePair<string, Value>>>(target, pairs));
                    }
                }
                catch (Exception e)
                {
                    Debug.LogError("Prefab " + prefabName + " line " + lineNo + ": " + e.Message);
                }
            }
            foreach (KeyValuePair<object, List<KeyValuePair<string, Value>>> s in settings)
                foreach (KeyValuePair<string, Value> kv in s.Value)
                {
                    try { Apply(s.Key, kv.Key, kv.Value, objects); }
                    catch (Exception e)
                    {
                        Debug.LogError("Prefab " + prefabName + ": " + s.Key.GetType().Name + "." + kv.Key + ": " + e.Message);
                    }
                }
            return root ?? new GameObject(Path.GetFileNameWithoutExtension(file), true);
        }

        /// <summary>The object at a path, created (with any missing parents) as an asset object.</summary>
        static GameObject Node(string path, Dictionary<string, GameObject> objects, ref GameObject root)
        {
            GameObject go;
            if (objects.TryGetValue(path, out go)) return go;
            int slash = path.LastIndexOf('/');
            if (slash < 0)
            {
                if (root != null) throw new FormatException("a second root '" + path + "'");
                root = go = new GameObject(path, true);
            }
            else
            {
                GameObject parent = Node(path.Substring(0, slash), objects, ref root);
                go = new GameObject(path.Substring(slash + 1), true);
                go.transform.SetParent(parent.transform, false);
            }
            objects[path] = go;
            return go;
        }

        static void Apply(object target, string key, Value v, Dictionary<string, GameObject> objects)
        {
            GameObject go = target as GameObject;
            if (go != null)
            {
                if (key == "active") go.SetActive(bool.Parse(v.Text));
                else if (key == "tag") go.tag = v.Text;
                else if (key == "layer")
                {
                    int n;
                    go.layer = int.TryParse(v.Text, out n) ? n : LayerMask.NameToLayer(v.Text);
                }
                else throw new FormatException("unknown GameObject key");
                return;
            }
            Transform tr = target as Transform;
            if (tr != null)
            {
                Vector3 vec = (Vector3)Convert(v, typeof(Vector3), objects);
                if (key == "pos") tr.localPosition = vec;
                else if (key == "scale") tr.localScale = vec;
                else if (key == "euler") tr.localEulerAngles = vec;
                else throw new FormatException("unknown Transform key");
                return;
            }
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(key, Members | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    f.SetValue(target, Convert(v, f.FieldType, objects));
                    return;
                }
                PropertyInfo p = t.GetProperty(key, Members | BindingFlags.DeclaredOnly);
                if (p != null && p.GetSetMethod(true) != null)
                {
                    p.SetValue(target, Convert(v, p.PropertyType, objects));
                    return;
                }
            }
            throw new FormatException("no such field or property");
        }

        static object Convert(Value v, Type t, Dictionary<string, GameObject> objects)
        {
            if (v.IsRef)
            {
                GameObject go;
                string path = v.Text, typeName = null;
                int colon = path.IndexOf(':');
                if (colon >= 0) { typeName = path.Substring(colon + 1); path = path.Substring(0, colon); }
                if (!objects.TryGetValue(path, out go)) throw new FormatException("no object at @" + path);
                if (typeName != null) t = ComponentTypes.Find(typeName) ?? throw new FormatException("no Component type named '" + typeName + "'");
                if (t.IsAssignableFrom(typeof(GameObject))) return go;
                if (t == typeof(Transform)) return go.transform;
                Component c = go.GetComponent(t);
                if (c == null) throw new FormatException("@" + v.Text + " has no " + t.Name);
                return c;
            }
            if (v.Items != null)
            {
                Type element = t.IsArray ? t.GetElementType() : t.IsGenericType ? t.GetGenericArguments()[0] : null;
                if (element == null) throw new FormatException("a list for a " + t.Name);
                IList list = t.IsArray ? Array.CreateInstance(element, v.Items.Count) : (IList)Activator.CreateInstance(t);
                for (int i = 0; i < v.Items.Count; i++)
                {
                    object item = Convert(v.Items[i], element, objects);
                    if (t.IsArray) list[i] = item; else list.Add(item);
                }
                return list;
            }
            if (v.Fields != null)
            {
                object instance = Activator.CreateInstance(t, true);
                foreach (KeyValuePair<string, Value> kv in v.Fields) Apply(instance, kv.Key, kv.Value, objects);
                return instance;
            }
            string s = v.Text;
            if (t == typeof(string) || t == typeof(object)) return s;
            if (t == typeof(bool)) return bool.Parse(s);
            if (t.IsEnum) return Enum.Parse(t, s, true);
            if (t.IsPrimitive) return System.Convert.ChangeType(double.Parse(s, CultureInfo.InvariantCulture), t, CultureInfo.InvariantCulture);
            float[] n = Floats(s);
            if (t == typeof(Vector2)) return new Vector2(n[0], n[1]);
            if (t == typeof(Vector3)) return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0f);
            if (t == typeof(Vector4)) return new Vector4(n[0], n[1], n[2], n.Length > 3 ? n[3] : 0f);
            if (t == typeof(Quaternion)) return new Quaternion(n[0], n[1], n[2], n[3]);
            if (t == typeof(Color)) return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
            if (t == typeof(Rect)) return new Rect(n[0], n[1], n[2], n[3]);
            throw new FormatException("cannot read '" + s + "' as " + t.Name);
        }

        static float[] Floats(string s)
        {
            string[] parts = s.Split(',');
            float[] n = new float[parts.Length];
            for (int i = 0; i < parts.Length; i++) n[i] = float.Parse(parts[i].Trim(), CultureInfo.InvariantCulture);
            return n;
        }

        // ---- the line syntax ----

        /// <summary>Splits at separators outside quotes and brackets.</summary>
        static List<string> SplitTop(string s, char sep)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (quoted) { if (c == '\\') i++; else if (c == '"') quoted = false; }
                else if (c == '"') quoted = true;
                else if (c == '[' || c == '{') depth++;
                else if (c == ']' || c == '}') depth--;
                else if (c == sep && depth == 0) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        static List<KeyValuePair<string, Value>> ParseSection(string section, out string typeName)
        {
            List<KeyValuePair<string, Value>> pairs = new List<KeyValuePair<string, Value>>();
            int i = 0;
            SkipSpace(section, ref i);
            int start = i;
            while (i < section.Length && !char.IsWhiteSpace(section[i])) i++;
            typeName = section.Substring(start, i - start);
            ReadPairs(section, ref i, pairs);
            return pairs;
        }

        static void ReadPairs(string section, ref int i, List<KeyValuePair<string, Value>> pairs)
        {
            while (true)
            {
                SkipSpace(section, ref i);
                if (i >= section.Length) break;
                int eq = section.IndexOf('=', i);
                if (eq < 0) throw new FormatException("expected key=value in '" + section.Trim() + "'");
                string key = section.Substring(i, eq - i).Trim();
                i = eq + 1;
                pairs.Add(new KeyValuePair<string, Value>(key, ReadValue(section, ref i)));
            }
        }

        static void SkipSpace(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
        }

        static Value ReadValue(string s, ref int i)
        {
            if (i < s.Length && s[i] == '"')
            {
                StringBuilder sb = new StringBuilder();
                for (i++; i < s.Length && s[i] != '"'; i++)
                {
                    if (s[i] == '\\' && i + 1 < s.Length) i++;
                    sb.Append(s[i]);
                }
                if (i >= s.Length) throw new FormatException("unterminated string");
                i++;
                return new Value { Text = sb.ToString() };
            }
            if (i < s.Length && (s[i] == '[' || s[i] == '{'))
            {
                int depth = 0, start = i;
                bool quoted = false;
                for (; i < s.Length; i++)
                {
                    char c = s[i];
                    if (quoted) { if (c == '\\') i++; else if (c == '"') quoted = false; }
                    else if (c == '"') quoted = true;
                    else if (c == '[' || c == '{') depth++;
                    else if ((c == ']' || c == '}') && --depth == 0) break;
                }
                if (i >= s.Length) throw new FormatException("unterminated list");
                string inner = s.Substring(start + 1, i - start - 1);
                i++;
                if (s[start] == '[') return new Value { Items = ParseItems(inner) };
                List<KeyValuePair<string, Value>> fields = new List<KeyValuePair<string, Value>>();
                int at = 0;
                ReadPairs(inner, ref at, fields);
                return new Value { Fields = fields };
            }
            int from = i;
            while (i < s.Length && !char.IsWhiteSpace(s[i])) i++;
            string word = s.Substring(from, i - from);
            if (word.StartsWith("@")) return new Value { Text = word.Substring(1), IsRef = true };
            return new Value { Text = word };
        }

        /// <summary>List items are separated by ", " (a comma and a space); without any such, by every comma.
        /// So [1, 2, 3] and [1,2,3] are three numbers, and [0,1,0, 1,0,0] two vectors.</summary>
        static List<Value> ParseItems(string inner)
        {
            List<Value> items = new List<Value>();
            if (inner.Trim().Length == 0) return items;
            List<string> parts = SplitTop(inner, ',');
            bool spaced = false;
            for (int k = 1; k < parts.Count; k++) if (parts[k].Length > 0 && char.IsWhiteSpace(parts[k][0])) spaced = true;
            List<string> merged = new List<string>();
            foreach (string p in parts)
            {
                if (spaced && merged.Count > 0 && !(p.Length > 0 && char.IsWhiteSpace(p[0]))) merged[merged.Count - 1] += "," + p;
                else merged.Add(p);
            }
            foreach (string p in merged)
            {
                string item = p.Trim();
                int at = 0;
                items.Add(ReadValue(item, ref at));
            }
            return items;
        }

        // ---------------- Instantiate ----------------

        /// <summary>Instantiate: without a parent the clone takes the original's world position and rotation; with one it
        /// keeps the original's local values under that parent.</summary>
        internal static Object Clone(Object original, Transform parent)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcGo == null && srcComp == null) return original.CloneAsset();
            if (srcGo == null) srcGo = srcComp.gameObject;

            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject copy;
            FrameLoop.Building++;
            try
            {
                copy = CopyTree(srcGo, map, pairs);
                copy.name = srcGo.name + "(Clone)";
                Transform st = srcGo.transform, ct = copy.transform;
                if (parent != null) ct.SetParent(parent, false);
                else
                {
                    ct.position = st.position;
                    ct.rotation = st.rotation;
                }
                foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map);
            }
            finally
            {
                FrameLoop.Building--;
            }
            FrameLoop.Refresh(copy);
            return srcComp != null ? map[srcComp] : copy;
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject copy = new GameObject(src.name);
            copy.tag = src.tag;
            copy.layer = src.layer;
            copy.SetActive(src.activeSelf);
            map[src] = copy;
            Transform st = src.transform, ct = copy.transform;
            map[st] = ct;
            ct.localPosition = st.localPosition;
            ct.localRotation = st.localRotation;
            ct.localScale = st.localScale;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component d = copy.AddComponent(c.GetType());
                if (d == null) continue;
                map[c] = d;
                pairs.Add(new KeyValuePair<Component, Component>(c, d));
            }
            for (int i = 0; i < st.childCount; i++)
            {
                GameObject child = CopyTree(st.GetChild(i).gameObject, map, pairs);
                child.transform.SetParent(ct, false);
            }
            return copy;
        }

        /// <summary>Copies what Unity serializes: public fields and [SerializeField] ones (and auto-property backing
        /// fields), not static, readonly or [NonSerialized]; values of serializable kinds only.</summary>
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            Behaviour sb = src as Behaviour;
            if (sb != null) ((Behaviour)dst).enabled = sb.enabled;
            CopySerialized(src, dst, map, 0);
        }

        static void CopySerialized(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = src.GetType(); t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component) &&
                 t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Members | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !Serializable(f.FieldType)) continue;
                    // Auto-property backing fields are copied here even without [field:
                    // SerializeField]. Unity serializes such a backing field only when that
                    // attribute is present.
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false) && !f.Name.EndsWith(">k__BackingField")) continue;
                    f.SetValue(dst, CloneValue(f.GetValue(src), map, depth));
                }
        }

        static bool Serializable(Type t)
        {
            if (typeof(Delegate).IsAssignableFrom(t)) return false;
            // Any value type passes this check. Unity serializes primitives, enums and its own
            // built-in structs, but a custom struct only when it is marked [Serializable].
            if (t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            // An array or List passes if its element type does, even when the element is itself an
            // array or List, or the array has more than one dimension. Unity serializes none of
            // these nested or multidimensional containers.
            if (t.IsArray) return Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            return (t.Attributes & TypeAttributes.Serializable) != 0 && !t.IsAbstract && !t.IsInterface && !typeof(IEnumerable).IsAssignableFrom(t);
        }

        static object CloneValue(object v, Dictionary<Object, Object> map, int depth)
        {
            // A null plain-class field stays null in the clone here. Unity does not keep null for
            // serializable custom classes and gives the clone a new, default instance instead.
            if (v == null) return null;
            Object o = v as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            // The copy takes the value's runtime type, so a derived instance stays derived. Unity
            // serializes a plain-class field by its declared type, so the clone would get an
            // instance of that declared type.
            Type t = v.GetType();
            if (t.IsValueType || v is string) return v;
            Array arr = v as Array;
            if (arr != null)
            {
                Array copy = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(CloneValue(arr.GetValue(i), map, depth), i);
                return copy;
            }
            IList list = v as IList;
            if (list != null)
            {
                IList copy = (IList)Activator.CreateInstance(t);
                foreach (object item in list) copy.Add(CloneValue(item, map, depth));
                return copy;
            }
            if (depth >= 8) return null;
            object inst = t.GetConstructor(Members, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
            CopySerialized(v, inst, map, depth + 1);
            return inst;
        }
    }

    /// <summary>Component types by simple C# name: the game assembly first, then the other loaded ones.</summary>
    internal static class ComponentTypes
    {
        static readonly Dictionary<string, Type> byName = new Dictionary<string, Type>();

        internal static Type Find(string name)
        {
            lock (byName)
            {
                Type found;
                if (byName.TryGetValue(name, out found)) return found;
                List<Assembly> assemblies = new List<Assembly> { typeof(Component).Assembly };
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                    if (a != typeof(Component).Assembly && !a.IsDynamic) assemblies.Add(a);
                foreach (Assembly a in assemblies)
                {
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (Type t in types)
                        if (t != null && t.Name == name && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract) { found = t; break; }
                    if (found != null) break;
                }
                if (found != null) byName[name] = found;
                return found;
            }
        }
    }
}
