// Stand-in helper for UnityEngine.Object.Instantiate (Unity engine): copies a GameObject hierarchy and its components.
// Components are shallow-copied; fields that point at objects inside the copied hierarchy are remapped to the copies,
// and arrays, lists, dictionaries and [Serializable] values are copied (with the same remapping), as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Builds Instantiate's copy by walking the source hierarchy with CopyTree, filling a map from
    /// each original object to its copy, and then running RemapFields over each copied component.
    /// Unlike Unity, whose copy carries over only what its serializer writes, this copy goes
    /// through every non-primitive instance field that FieldsOf finds, whether or not Unity would
    /// serialize it.
    /// </summary>
    internal static class Cloner
    {
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        private static readonly MethodInfo memberwiseClone =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (!original)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }

            GameObject source = original as GameObject ?? (original as Component)?.gameObjectRef;
            if (source == null)
            {
                Object copy = original.CloneAsset();
                if (copy is ScriptableObject so)
                {
                    // Its serialized values are copied too, as Unity does, so the copy's data is its own.
                    RemapFields(so, new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance));
                    EngineLoop.RefreshAsset(so);
                }

                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject root;
            EngineLoop.BeginDefer();
            try
            {
                root = CopyTree(source, map);
                root.name = source.name + "(Clone)";
                foreach (KeyValuePair<Object, Object> pair in map)
                {
                    if (pair.Value is Component c && !(c is Transform))
                    {
                        RemapFields(c, map);
                    }
                }

                Transform t = root.transformComponent;
                Transform st = source.transformComponent;
                if (parent != null)
                {
                    t.SetParent(parent, false);
                }

                if (position.HasValue)
                {
                    t.position = position.Value;
                    t.rotation = rotation ?? new Quaternion(0f, 0f, 0f, 1f);
                }
                else if (parent == null || worldSpace)
                {
                    t.position = st.position;
                    t.rotation = st.rotation;
                }

                EngineLoop.RefreshHierarchy(root);
            }
            finally
            {
                EngineLoop.EndDefer();
            }

            return original is GameObject ? root : map[original];
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            bool rect = source.transformComponent is RectTransform;
            GameObject go = rect ? new GameObject(source.name, typeof(RectTransform)) : new GameObject(source.name);
            go.active = source.active;
            go.layer = source.layer;
            go.tag = source.tag;
            go.transformComponent.CopyLocalFrom(source.transformComponent);
            map[source] = go;
            map[source.transformComponent] = go.transformComponent;

            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed)
                {
                    continue;
                }

                Component copy = (Component)Object.ShallowCopy(c);
                copy.gameObjectRef = go;
                copy.OnCloned();
                go.components.Add(copy);
                map[c] = copy;
            }

            foreach (Transform child in source.transformComponent.children)
            {
                GameObject childCopy = CopyTree(child.gameObjectRef, map);
                childCopy.transformComponent.parentTransform = go.transformComponent;
                go.transformComponent.children.Add(childCopy.transformComponent);
            }

            return go;
        }

        private static void RemapFields(object target, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in FieldsOf(target.GetType()))
            {
                object value = f.GetValue(target);
                object copy = CopyValue(value, map, 0);
                if (!ReferenceEquals(copy, value))
                {
                    f.SetValue(target, copy);
                }
            }
        }

        private static FieldInfo[] FieldsOf(Type type)
        {
            if (fieldCache.TryGetValue(type, out FieldInfo[] fields))
            {
                return fields;
            }

            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && !IsCoreType(t); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.FieldType.IsPrimitive && !f.FieldType.IsEnum && f.FieldType != typeof(string) && !f.FieldType.IsPointer)
                    {
                        list.Add(f);
                    }
                }
            }

            fields = list.ToArray();
            fieldCache[type] = fields;
            return fields;
        }

        private static bool IsCoreType(Type t)
        {
            return t == typeof(object) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour)
                || t == typeof(MonoBehaviour) || t == typeof(Transform) || t == typeof(RectTransform);
        }

        private static bool IsSystemType(Type t)
        {
            return t.Assembly == typeof(object).Assembly || t.Assembly == typeof(Object).Assembly;
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case string _:
                // Delegates stay shared with the original here, so a copied event still calls the
                // original's handlers; Unity does not serialize delegates and so does not carry
                // them into the copy.
                case Delegate _:
                    return value;
            }

            if (depth > 8)
            {
                return value;
            }

            Type type = value.GetType();
            if (value is Array array)
            {
                Type element = type.GetElementType();
                if (array.Rank != 1 || element.IsPrimitive || element.IsEnum || element == typeof(string))
                {
                    return array.Clone();
                }

                Array copy = Array.CreateInstance(element, array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                }

                return copy;
            }

            if (type.IsGenericType)
            {
                Type definition = type.GetGenericTypeDefinition();
                if (definition == typeof(List<>))
                {
                    IList source = (IList)value;
                    IList copy = (IList)Activator.CreateInstance(type, source.Count);
                    foreach (object item in source)
                    {
                        copy.Add(CopyValue(item, map, depth + 1));
                    }

                    return copy;
                }

                // Dictionaries are copied entry by entry here, with keys and values remapped,
                // while Unity cannot serialize a Dictionary and so never copies one.
                if (definition == typeof(Dictionary<,>))
                {
                    IDictionary source = (IDictionary)value;
                    IDictionary copy = (IDictionary)Activator.CreateInstance(type);
                    foreach (DictionaryEntry entry in source)
                    {
                        copy[CopyValue(entry.Key, map, depth + 1)] = CopyValue(entry.Value, map, depth + 1);
                    }

                    return copy;
                }
            }

            if (IsSystemType(type) || type.IsPrimitive || type.IsEnum || !type.IsDefined(typeof(SerializableAttribute), false))
            {
                return value;
            }

            object clone = memberwiseClone.Invoke(value, null);
            foreach (FieldInfo f in FieldsOf(type))
            {
                object fieldValue = f.GetValue(clone);
                object fieldCopy = CopyValue(fieldValue, map, depth + 1);
                if (!ReferenceEquals(fieldCopy, fieldValue))
                {
                    f.SetValue(clone, fieldCopy);
                }
            }

            return clone;
        }
    }
}
