// Stand-in for Unity's asset serialization (Unity engine): reads data files (JSON) from a folder and builds the
// ScriptableObjects and prefabs they describe, filling serialized fields the way Unity (and Odin) deserialize them.
//
// Format (one asset per file; the asset's name is the file name without ".json"; sub-folders are searched too):
//   ScriptableObject:  { "$type": "Velravex.LevelsCatalog", "levels": [ ... ], "someField": 3 }
//   Prefab:            { "$type": "GameObject", "name": "Player", "active": true, "position": [0, 0, 0],
//                        "components": [ { "$type": "Velravex.SkinView", "field": ... }, ... ],
//                        "children": [ { "name": "Child", "components": [...], "children": [...] } ] }
//   Bundle:            { "$assets": { "Name1": { "$type": ... }, "Name2": { ... } } }   several assets in one file.
// Field values (keys are field names: private and public fields of the type and its base classes; an
// auto-property's backing field is found by the property name too):
//   numbers, true/false, "text"          primitives and strings
//   "NAME" or "A, B" or a number         enums
//   [x, y] / [x, y, z] / {"x":..}        Vector2/3/4, Quaternion, Rect, ... (any struct: array fills fields in order)
//   [r, g, b, a] or "#RRGGBB[AA]"        Color
//   a number                             LayerMask and other types with an implicit conversion from int/float
//   [ ... ]                              arrays, List<T>, HashSet<T>
//   { "KEY": value } or [[key, value]]   Dictionary<K,V> (keys: enum names, numbers, strings)
//   { "field": ... }                     nested [Serializable] class or struct of the field's type
//   { "$type": "Name", ... }             polymorphic value (interface, abstract or base-class field); a type is
//                                        found by full name, else by its short name
//   "@Name"                              reference to another asset (a GameObject/Component field on a prefab gets
//                                        the prefab root / its component of the field's type)
//   "#" or "#label"                      a blank placeholder of the field's type (Sprite, AudioClip, prefab, ...)
//   "~" or "~Child/Sub"                  (inside a prefab) the prefab's own object at that path, or its component
//   null                                 null
// As Unity's serializer does, fields a file leaves out keep their initial value, except that an unset serialized
// field (public or [SerializeField], not [NonSerialized]) of a string, array, List<T> or [Serializable] class
// type gets "", an empty collection or a new instance (filled the same way, up to 10 levels deep). UnityEngine.Object
// references and Odin-only values (dictionaries, interfaces) stay null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Loads assets by name from a lazily built index of every JSON file under Folder, building
    /// each one on first use and caching it until Clear or a new Folder. A prefab's whole tree of
    /// objects, children and components is built before any component's fields are filled, and the
    /// root is cached first, so "~" paths and an "@" reference to the prefab itself resolve to the
    /// finished tree. ScriptableObjects are filled straight away. Type names in the files are
    /// looked up across the loaded assemblies and cached by the name as written.
    /// </summary>
    public static class AssetFiles
    {
        private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static string folder;
        private static Dictionary<string, JsonElement> index;
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        /// <summary>Folder of the data files (default: "Assets" beside the running program). Setting it forgets loaded assets.</summary>
        public static string Folder
        {
            get { return folder ??= Path.Combine(AppContext.BaseDirectory, "Assets"); }
            set
            {
                folder = value;
                Clear();
            }
        }

        /// <summary>Forgets loaded assets (the next Load builds fresh ones).</summary>
        public static void Clear()
        {
            index = null;
            loaded.Clear();
        }

        /// <summary>Sets Resources.Provider to answer Resources.Load from the data files.</summary>
        public static void UseAsResourcesProvider()
        {
            // Only the last part of the path is looked up, unlike Unity, where the folders under a
            // Resources folder are part of the name. An unknown name gives null, as in Unity. An
            // asset of the wrong type throws from AsType, where Unity's Resources.Load gives null.
            Resources.Provider = (path, type) => Exists(Path.GetFileName(path)) ? Load(Path.GetFileName(path), type) : null;
        }

        public static bool Exists(string name)
        {
            return Index.ContainsKey(name);
        }

        public static T Load<T>(string name) where T : Object
        {
            return (T)Load(name, typeof(T));
        }

        /// <summary>The asset of that name (built once, then the same object), as the wanted type.</summary>
        public static Object Load(string name, Type wanted)
        {
            Object asset = LoadAsset(name);
            return AsType(asset, wanted ?? typeof(Object), name);
        }

        // ---- assets ----

        private static Dictionary<string, JsonElement> Index
        {
            get
            {
                if (index != null)
                {
                    return index;
                }

                index = new Dictionary<string, JsonElement>();
                if (!Directory.Exists(Folder))
                {
                    return index;
                }

                JsonDocumentOptions options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
                foreach (string file in Directory.GetFiles(Folder, "*.json", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                {
                    JsonElement root;
                    try
                    {
                        root = JsonDocument.Parse(File.ReadAllText(file), options).RootElement;
                    }
                    catch (JsonException e)
                    {
                        throw new InvalidDataException("Bad asset file " + file + ": " + e.Message, e);
                    }

                    if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty("$assets", out JsonElement bundle))
                    {
                        foreach (JsonProperty p in bundle.EnumerateObject())
                        {
                            index[p.Name] = p.Value;
                        }
                    }
                    else
                    {
                        index[Path.GetFileNameWithoutExtension(file)] = root;
                    }
                }

                return index;
            }
        }

        private static Object LoadAsset(string name)
        {
            if (loaded.TryGetValue(name, out Object asset))
            {
                return asset;
            }

            if (!Index.TryGetValue(name, out JsonElement json))
            {
                throw new FileNotFoundException("No asset named '" + name + "' in " + Folder);
            }

            string typeName = json.TryGetProperty("$type", out JsonElement t) ? t.GetString() : null;
            if (typeName == null)
            {
                throw new InvalidDataException("Asset '" + name + "' has no $type");
            }

            using (EngineLoop.DeferAwake())
            {
                if (typeName == "GameObject")
                {
                    GameObject root;
                    using (EngineLoop.AssetScope())
                    {
                        List<KeyValuePair<Component, JsonElement>> fills = new List<KeyValuePair<Component, JsonElement>>();
                        root = BuildObject(json, name, null, fills);
                        loaded[name] = root;
                        foreach (KeyValuePair<Component, JsonElement> fill in fills)
                        {
                            FillFields(fill.Key, fill.Value, root, name);
                        }
                    }

                    return root;
                }

                Type type = FindType(typeName);
                if (!typeof(ScriptableObject).IsAssignableFrom(type))
                {
                    throw new InvalidDataException("Asset '" + name + "': " + typeName + " is not a ScriptableObject or GameObject");
                }

                ScriptableObject so = ScriptableObject.CreateInstance(type);
                so.name = name;
                loaded[name] = so;
                FillFields(so, json, null, name);
                return so;
            }
        }

        private static GameObject BuildObject(JsonElement json, string defaultName, Transform parent, List<KeyValuePair<Component, JsonElement>> fills)
        {
            string goName = json.TryGetProperty("name", out JsonElement n) ? n.GetString() : defaultName;
            GameObject go = new GameObject(goName);
            if (parent != null)
            {
                go.transform.SetParent(parent, false);
            }

            if (json.TryGetProperty("position", out JsonElement pos))
            {
                go.transform.localPosition = (Vector3)Convert(pos, typeof(Vector3), null, goName);
            }

            if (json.TryGetProperty("layer", out JsonElement layer))
            {
                go.layer = layer.GetInt32();
            }

            if (json.TryGetProperty("components", out JsonElement components))
            {
                foreach (JsonElement c in components.EnumerateArray())
                {
                    Type type = FindType(c.GetProperty("$type").GetString());
                    Component component = go.GetComponent(type);
                    if (component == null || component.GetType() != type)
                    {
                        component = go.AddComponent(type);
                    }

                    fills.Add(new KeyValuePair<Component, JsonElement>(component, c));
                }
            }

            if (json.TryGetProperty("children", out JsonElement children))
            {
                foreach (JsonElement child in children.EnumerateArray())
                {
                    BuildObject(child, "GameObject", go.transform, fills);
                }
            }

            if (json.TryGetProperty("active", out JsonElement active) && active.ValueKind == JsonValueKind.False)
            {
                go.SetActive(false);
            }

            return go;
        }

        // ---- fields ----

        /// <summary>Fills the named fields of target from a JSON object ($-keys are skipped).</summary>
        public static void FillFields(object target, JsonElement json, GameObject prefabRoot, string context)
        {
            Type type = target.GetType();
            foreach (JsonProperty p in json.EnumerateObject())
            {
                if (p.Name.StartsWith("$", StringComparison.Ordinal))
                {
                    continue;
                }

                FieldInfo field = FindField(type, p.Name);
                if (field == null)
                {
                    // Unity's deserializer drops data for a field the type no longer has; here an
                    // unknown key stops the load.
                    throw new InvalidDataException(context + ": " + type.FullName + " has no field '" + p.Name + "'");
                }

                // Any instance field of that name is written here, including private ones without
                // SerializeField and readonly or NonSerialized ones. Unity's serializer would
                // leave all of these at their initial value.
                field.SetValue(target, Convert(p.Value, field.FieldType, prefabRoot, context + "." + p.Name));
            }

            ApplyUnityDefaults(target);
        }

        /// <summary>A new value: through its parameterless constructor, else uninitialized (as Odin does for such types).</summary>
        private static object New(Type type)
        {
            return type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(type, true)
                : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>Unity's defaults for unset serialized fields (see the file's top).</summary>
        public static void ApplyUnityDefaults(object target, int depth = 10)
        {
            if (target == null || depth <= 0)
            {
                return;
            }

            for (Type t = target.GetType(); t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ScriptableObject)
                && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(FieldFlags))
                {
                    if (f.IsStatic || f.IsInitOnly || f.IsNotSerialized || f.FieldType.IsValueType
                        || !(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(target) != null)
                    {
                        continue;
                    }

                    object value = UnityDefault(f.FieldType, depth);
                    if (value != null)
                    {
                        f.SetValue(target, value);
                    }
                }
            }
        }

        private static object UnityDefault(Type type, int depth)
        {
            if (type == typeof(string))
            {
                return string.Empty;
            }

            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 0);
            }

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                return Activator.CreateInstance(type);
            }

            if (type.IsClass && !type.IsAbstract && !typeof(Object).IsAssignableFrom(type) && type.IsDefined(typeof(SerializableAttribute), false)
                && !type.IsGenericType && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                object value = Activator.CreateInstance(type, true);
                ApplyUnityDefaults(value, depth - 1);
                return value;
            }

            return null;
        }

        private static FieldInfo FindField(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, FieldFlags) ?? t.GetField("<" + name + ">k__BackingField", FieldFlags)
                    ?? t.GetField("<" + char.ToUpperInvariant(name[0]) + name.Substring(1) + ">k__BackingField", FieldFlags);
                if (f != null && !f.IsStatic)
                {
                    return f;
                }
            }

            return null;
        }

        private static object Convert(JsonElement json, Type type, GameObject prefabRoot, string context)
        {
            if (json.ValueKind == JsonValueKind.Null)
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }

            Type nullable = Nullable.GetUnderlyingType(type);
            if (nullable != null)
            {
                type = nullable;
            }

            if (json.ValueKind == JsonValueKind.String && typeof(Object).IsAssignableFrom(type) || IsReference(json, type))
            {
                return Reference(json.GetString(), type, prefabRoot, context);
            }

            if (type == typeof(string))
            {
                return json.ValueKind == JsonValueKind.String ? json.GetString() : json.GetRawText();
            }

            if (type == typeof(bool))
            {
                return json.GetBoolean();
            }

            if (type.IsEnum)
            {
                return json.ValueKind == JsonValueKind.Number
                    ? Enum.ToObject(type, json.GetInt64())
                    : Enum.Parse(type, json.GetString().Replace('|', ','), true);
            }

            if (type.IsPrimitive || type == typeof(decimal))
            {
                object number = json.ValueKind == JsonValueKind.String
                    ? double.Parse(json.GetString(), CultureInfo.InvariantCulture)
                    : json.GetDouble();
                return System.Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
            }

            if (type == typeof(Color) && json.ValueKind == JsonValueKind.String)
            {
                return ParseColor(json.GetString(), context);
            }

            if (json.ValueKind == JsonValueKind.Number)
            {
                MethodInfo implicitFrom = type.GetMethods(BindingFlags.Public | BindingFlags.Static)
                    .FirstOrDefault(m => (m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == type
                        && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsPrimitive);
                if (implicitFrom != null)
                {
                    Type from = implicitFrom.GetParameters()[0].ParameterType;
                    return implicitFrom.Invoke(null, new[] { System.Convert.ChangeType(json.GetDouble(), from, CultureInfo.InvariantCulture) });
                }
            }

            if (type.IsArray)
            {
                Type element = type.GetElementType();
                JsonElement[] items = json.EnumerateArray().ToArray();
                Array array = Array.CreateInstance(element, items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    array.SetValue(Convert(items[i], element, prefabRoot, context + "[" + i + "]"), i);
                }

                return array;
            }

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>) || IsDictionaryInterface(type))
            {
                return ConvertDictionary(json, type, prefabRoot, context);
            }

            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(HashSet<>)
                || type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(IReadOnlyList<>)
                || type.GetGenericTypeDefinition() == typeof(IEnumerable<>) || type.GetGenericTypeDefinition() == typeof(ICollection<>)))
            {
                Type element = type.GetGenericArguments()[0];
                Type concrete = type.IsInterface ? typeof(List<>).MakeGenericType(element) : type;
                object list = Activator.CreateInstance(concrete);
                MethodInfo add = concrete.GetMethod("Add");
                int i = 0;
                foreach (JsonElement item in json.EnumerateArray())
                {
                    add.Invoke(list, new[] { Convert(item, element, prefabRoot, context + "[" + i++ + "]") });
                }

                return list;
            }

            if (json.ValueKind == JsonValueKind.Object)
            {
                Type concrete = type;
                if (json.TryGetProperty("$type", out JsonElement t))
                {
                    concrete = FindType(t.GetString());
                    if (!type.IsAssignableFrom(concrete))
                    {
                        throw new InvalidDataException(context + ": " + concrete.FullName + " is not a " + type.FullName);
                    }
                }

                if (concrete.IsAbstract || concrete.IsInterface || concrete == typeof(object))
                {
                    throw new InvalidDataException(context + ": give a \"$type\" of a concrete type for a value of type " + type.FullName);
                }

                if (typeof(ScriptableObject).IsAssignableFrom(concrete))
                {
                    // An inline ScriptableObject (a sub-asset).
                    ScriptableObject so = ScriptableObject.CreateInstance(concrete);
                    so.name = context;
                    FillFields(so, json, prefabRoot, context);
                    return so;
                }

                object value = New(concrete);
                FillFields(value, json, prefabRoot, context);
                return value;
            }

            if (json.ValueKind == JsonValueKind.Array && type.IsValueType)
            {
                object value = Activator.CreateInstance(type);
                FieldInfo[] fields = type.GetFields(FieldFlags).Where(f => !f.IsStatic).ToArray();
                int i = 0;
                foreach (JsonElement item in json.EnumerateArray())
                {
                    if (i >= fields.Length)
                    {
                        throw new InvalidDataException(context + ": too many values for " + type.Name);
                    }

                    fields[i].SetValue(value, Convert(item, fields[i].FieldType, prefabRoot, context));
                    i++;
                }

                return value;
            }

            throw new InvalidDataException(context + ": cannot read " + json.ValueKind + " as " + type.FullName);
        }

        private static bool IsReference(JsonElement json, Type type)
        {
            if (json.ValueKind != JsonValueKind.String || type == typeof(string))
            {
                return false;
            }

            string s = json.GetString();
            return (type.IsInterface || type.IsAbstract || type == typeof(object)) && s.Length > 0 && (s[0] == '@' || s[0] == '#' || s[0] == '~');
        }

        private static bool IsDictionaryInterface(Type type)
        {
            return type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(IDictionary<,>)
                || type.GetGenericTypeDefinition() == typeof(IReadOnlyDictionary<,>));
        }

        private static object ConvertDictionary(JsonElement json, Type type, GameObject prefabRoot, string context)
        {
            Type[] args = type.GetGenericArguments();
            Type concrete = type.IsInterface ? typeof(Dictionary<,>).MakeGenericType(args) : type;
            IDictionary dict = (IDictionary)Activator.CreateInstance(concrete);
            if (json.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty p in json.EnumerateObject())
                {
                    dict[ConvertKey(p.Name, args[0], context)] = Convert(p.Value, args[1], prefabRoot, context + "[" + p.Name + "]");
                }
            }
            else
            {
                foreach (JsonElement pair in json.EnumerateArray())
                {
                    JsonElement key = pair[0];
                    object k = key.ValueKind == JsonValueKind.String ? ConvertKey(key.GetString(), args[0], context) : Convert(key, args[0], prefabRoot, context);
                    dict[k] = Convert(pair[1], args[1], prefabRoot, context + "[" + key + "]");
                }
            }

            return dict;
        }

        private static object ConvertKey(string key, Type type, string context)
        {
            if (type == typeof(string))
            {
                return key;
            }

            if (type.IsEnum)
            {
                return Enum.Parse(type, key, true);
            }

            if (type.IsPrimitive)
            {
                return System.Convert.ChangeType(key, type, CultureInfo.InvariantCulture);
            }

            if (typeof(Object).IsAssignableFrom(type))
            {
                return Reference(key, type, null, context);
            }

            throw new InvalidDataException(context + ": cannot use '" + key + "' as a key of type " + type.FullName);
        }

        private static Color ParseColor(string s, string context)
        {
            string hex = s.TrimStart('#');
            if (hex.Length != 6 && hex.Length != 8)
            {
                throw new InvalidDataException(context + ": bad colour " + s);
            }

            float Part(int i) => int.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber) / 255f;
            return new Color(Part(0), Part(1), Part(2), hex.Length == 8 ? Part(3) : 1f);
        }

        // ---- references ----

        private static object Reference(string text, Type type, GameObject prefabRoot, string context)
        {
            if (text.StartsWith("@", StringComparison.Ordinal))
            {
                string name = text.Substring(1);
                return AsType(LoadAsset(name), type, context);
            }

            if (text.StartsWith("#", StringComparison.Ordinal))
            {
                return Placeholder(type, text.Length > 1 ? text.Substring(1) : type.Name);
            }

            if (text.StartsWith("~", StringComparison.Ordinal))
            {
                if (prefabRoot == null)
                {
                    throw new InvalidDataException(context + ": '" + text + "' is only allowed inside a prefab");
                }

                Transform t = prefabRoot.transform;
                foreach (string part in text.Substring(1).Split('/', StringSplitOptions.RemoveEmptyEntries))
                {
                    Transform next = null;
                    foreach (Transform child in t.children)
                    {
                        if (child.gameObject.name == part)
                        {
                            next = child;
                            break;
                        }
                    }

                    t = next ?? throw new InvalidDataException(context + ": no child '" + part + "' in " + text);
                }

                return AsType(t.gameObject, type, context);
            }

            throw new InvalidDataException(context + ": a reference must start with @, # or ~ (got '" + text + "')");
        }

        private static Object AsType(Object asset, Type type, string context)
        {
            // A null asset passes through, so a Resources.Provider call never reaches the throw
            // below with null.
            if (asset == null || type.IsInstanceOfType(asset))
            {
                return asset;
            }

            if (asset is GameObject go && (typeof(Component).IsAssignableFrom(type) || type.IsInterface))
            {
                Component c = go.GetComponent(type);
                if (c != null)
                {
                    return c;
                }
            }

            // Here an asset that does not match the wanted type throws, unlike Unity's typed
            // loads, which give null.
            throw new InvalidDataException(context + ": " + asset.name + " (" + asset.GetType().Name + ") is not a " + type.FullName);
        }

        /// <summary>A blank object of the type: a ScriptableObject instance, a prefab (with the component), or a plain asset.</summary>
        public static Object Placeholder(Type type, string name)
        {
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                using (EngineLoop.AssetScope())
                {
                    GameObject go = new GameObject(name);
                    if (type == typeof(GameObject))
                    {
                        return go;
                    }

                    if (type == typeof(Transform))
                    {
                        return go.transform;
                    }

                    Component c = go.AddComponent(type);
                    ApplyUnityDefaults(c);
                    return c;
                }
            }

            if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                ScriptableObject so = ScriptableObject.CreateInstance(type);
                so.name = name;
                ApplyUnityDefaults(so);
                return so;
            }

            Type concrete = type == typeof(Object) || type.IsAbstract ? typeof(Object) : type;
            Object o = (Object)Activator.CreateInstance(concrete, true);
            o.name = name;
            return o;
        }

        // ---- types ----

        /// <summary>A loaded type by full name (Namespace.Name, Outer+Inner), else by its unique short name.</summary>
        public static Type FindType(string name)
        {
            if (typeCache.TryGetValue(name, out Type cached))
            {
                return cached;
            }

            Type found = null;
            List<Type> byShortName = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = assembly.GetType(name, false);
                if (t != null)
                {
                    found = t;
                    break;
                }
            }

            if (found == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic || assembly.FullName.StartsWith("System", StringComparison.Ordinal) || assembly.FullName.StartsWith("Microsoft", StringComparison.Ordinal))
                    {
                        continue;
                    }

                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(x => x != null).ToArray();
                    }

                    byShortName.AddRange(types.Where(x => x.Name == name));
                }

                if (byShortName.Count > 1)
                {
                    throw new InvalidDataException("Type name '" + name + "' is ambiguous: " + string.Join(", ", byShortName.Select(x => x.FullName)));
                }

                found = byShortName.FirstOrDefault() ?? throw new InvalidDataException("No type named '" + name + "'");
            }

            typeCache[name] = found;
            return found;
        }
    }
}
