/*
 * Save turns a value into indented JSON in memory with the recursive WriteValue, writes it to a
 * .tmp file beside the target, then moves that file over the old save. Load parses the file and
 * rebuilds the value with ReadValue, which mirrors WriteValue branch for branch. The two must
 * change together: a format written by one must be readable by the other, or existing saves fail
 * and fall back to defaults. Each step compares the declared type passed down the recursion with
 * the runtime type and records the runtime type in a $type/$value wrapper when they differ.
 * Objects are rebuilt through CreateInstance and filled from the field list given by GetFields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Keyed storage that keeps each id in its own JSON file under
    /// Application.persistentDataPath/Saves. Values are written field by field (private fields
    /// included, like Unity's serializer), so the project's save classes need no attributes; a value
    /// whose type differs from the declared one (an interface list, for example) carries its type
    /// name. References to Unity objects (assets, scene objects) cannot be stored and load as null.
    /// A missing or unreadable file gives the default value.
    /// </summary>
    public class FileStorage : IStorage
    {
        private const string SAVES_FOLDER = "Saves";
        private const string FILE_EXTENSION = ".json";
        /// <summary>
        /// ReadValue recognizes a wrapper object only by the TYPE_PROPERTY name, so a saved class
        /// must not have a field with that name.
        /// </summary>
        private const string TYPE_PROPERTY = "$type";
        private const string VALUE_PROPERTY = "$value";

        /// <summary>
        /// Computed once at construction; Save creates the folder on demand, and Load never does.
        /// </summary>
        private readonly string directory;

        public FileStorage()
        {
            directory = Path.Combine(Application.persistentDataPath, SAVES_FOLDER);
        }

        public void Save<T>(string id, T value)
        {
            // CreateDirectory does nothing when the folder already exists, so calling it on every
            // save is harmless.
            Directory.CreateDirectory(directory);

            // The whole value is serialized into memory before any file is touched, so an
            // exception during serialization leaves the existing save as it was.
            using (var stream = new MemoryStream())
            {
                // The writer must be disposed, which flushes its buffer into the stream, before
                // stream.ToArray; that is why ToArray sits outside this using.
                using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                {
                    WriteValue(writer, value, typeof(T));
                }

                // Written beside the old file first, so a failed write never leaves half a save.
                var path = GetPath(id);
                var tempPath = path + ".tmp";
                File.WriteAllBytes(tempPath, stream.ToArray());
                // Passing true replaces the existing save, and the next save simply overwrites a
                // .tmp left behind by a failed write.
                File.Move(tempPath, path, true);
            }
        }

        /// <summary>
        /// Returns defaultValue when no file exists, or when parsing, type resolution or the final
        /// cast throws; the exception message is logged as a warning.
        /// </summary>
        public T Load<T>(string id, T defaultValue = default)
        {
            var path = GetPath(id);
            if (!File.Exists(path))
            {
                return defaultValue;
            }

            try
            {
                using (var document = JsonDocument.Parse(File.ReadAllBytes(path)))
                {
                    // Reading starts from the declared type T, so the root is unwrapped only when
                    // Save recorded a $type for it.
                    return (T) ReadValue(document.RootElement, typeof(T));
                }
            }
            catch (Exception exception)
            {
                Debug.LogWarning($"Save '{id}' could not be read, the default is used: {exception.Message}");
                return defaultValue;
            }
        }

        /// <summary>
        /// Replaces every character other than a letter, digit, underscore or hyphen with an
        /// underscore, so "run/1 a" becomes run_1_a.json; ids that differ only in such characters
        /// share one file.
        /// </summary>
        private string GetPath(string id)
        {
            var fileName = new StringBuilder();
            foreach (var character in id)
            {
                fileName.Append(char.IsLetterOrDigit(character) || character == '_' || character == '-' ? character : '_');
            }

            return Path.Combine(directory, fileName + FILE_EXTENSION);
        }

        /// <summary>
        /// Null values and Unity objects become JSON null. Otherwise the runtime type picks the
        /// format, in this order: wrapper, known scalars, dictionaries, other enumerables,
        /// remaining primitives as numbers, and finally an object of fields.
        /// </summary>
        private static void WriteValue(Utf8JsonWriter writer, object value, Type declaredType)
        {
            if (value == null || value is UnityEngine.Object)
            {
                writer.WriteNullValue();
                return;
            }

            var type = value.GetType();
            // The exception is a declared Nullable of the runtime type, since a boxed int? arrives
            // as int. Example: an element of class B in a list declared of interface A is written
            // as {"$type": B's assembly-qualified name, "$value": {...}}, and the inner call
            // passes B so it is not wrapped again.
            if (type != declaredType && Nullable.GetUnderlyingType(declaredType) != type)
            {
                writer.WriteStartObject();
                writer.WriteString(TYPE_PROPERTY, type.AssemblyQualifiedName);
                writer.WritePropertyName(VALUE_PROPERTY);
                WriteValue(writer, value, type);
                writer.WriteEndObject();
                return;
            }

            // Order matters here: string is matched before IEnumerable because a string is
            // enumerable, and IDictionary before IEnumerable so that dictionaries get their own
            // format.
            switch (value)
            {
                case string text:
                    writer.WriteStringValue(text);
                    return;
                case bool flag:
                    writer.WriteBooleanValue(flag);
                    return;
                // A char is written as a one-character string, and ReadValue takes its first
                // character back.
                case char character:
                    writer.WriteStringValue(character.ToString());
                    return;
                // Enums are written as their ToString text; Enum.Parse accepts what that produces,
                // whether a name, a comma-separated flags list or a plain number.
                case Enum _:
                    writer.WriteStringValue(value.ToString());
                    return;
                case float single:
                    writer.WriteNumberValue(single);
                    return;
                case double number:
                    writer.WriteNumberValue(number);
                    return;
                case decimal number:
                    writer.WriteNumberValue(number);
                    return;
                // Round-trip format "o" keeps the DateTimeKind, which ReadValue restores with
                // RoundtripKind.
                case DateTime date:
                    writer.WriteStringValue(date.ToString("o", CultureInfo.InvariantCulture));
                    return;
                // Constant format "c", which ReadValue reads back with ParseExact in the same
                // format.
                case TimeSpan span:
                    writer.WriteStringValue(span.ToString("c", CultureInfo.InvariantCulture));
                    return;
                // Dictionaries become an array of {key, value} objects, so keys of any type can be
                // stored. When the type has no IDictionary<,>, key and value are declared as
                // object, so every non-object entry gets a wrapper.
                case IDictionary dictionary:
                    GetDictionaryTypes(type, out var keyType, out var valueType);
                    writer.WriteStartArray();
                    foreach (DictionaryEntry entry in dictionary)
                    {
                        writer.WriteStartObject();
                        writer.WritePropertyName("key");
                        WriteValue(writer, entry.Key, keyType);
                        writer.WritePropertyName("value");
                        WriteValue(writer, entry.Value, valueType);
                        writer.WriteEndObject();
                    }

                    writer.WriteEndArray();
                    return;
                // The element's declared type comes from IEnumerable<T>; in a non-generic
                // collection it is object, so each element is written with a wrapper.
                case IEnumerable collection:
                    var elementType = GetElementType(type);
                    writer.WriteStartArray();
                    foreach (var element in collection)
                    {
                        WriteValue(writer, element, elementType);
                    }

                    writer.WriteEndArray();
                    return;
            }

            // Remaining primitives such as int and long go through decimal so they are written as
            // exact numbers; float, double, bool and char were handled above.
            if (type.IsPrimitive)
            {
                writer.WriteNumberValue(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
                return;
            }

            // Any other class or struct becomes an object keyed by GetFields names. Each field is
            // written against its declared field type, which decides whether that field gets a
            // wrapper.
            writer.WriteStartObject();
            foreach (var field in GetFields(type))
            {
                writer.WritePropertyName(field.Key);
                WriteValue(writer, field.Value.GetValue(value), field.Value.FieldType);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The JSON value kind and the declared type pick the branch. A null or missing value gives
        /// a default instance for a value type and null for a reference type.
        /// </summary>
        private static object ReadValue(JsonElement element, Type declaredType)
        {
            if (element.ValueKind == JsonValueKind.Null || element.ValueKind == JsonValueKind.Undefined)
            {
                return declaredType.IsValueType ? Activator.CreateInstance(declaredType) : null;
            }

            if (element.ValueKind == JsonValueKind.Object && element.TryGetProperty(TYPE_PROPERTY, out var typeName))
            {
                // With throwOnError set to true, an unknown type name throws, and Load turns that
                // into the default value.
                var actualType = Type.GetType(typeName.GetString(), true);
                return ReadValue(element.GetProperty(VALUE_PROPERTY), actualType);
            }

            // Nullable<T> is read as T; the boxed T converts back to T? when it is cast or
            // assigned to a field.
            var type = Nullable.GetUnderlyingType(declaredType) ?? declaredType;

            if (type == typeof(string))
            {
                return element.GetString();
            }

            if (type == typeof(bool))
            {
                return element.GetBoolean();
            }

            if (type == typeof(char))
            {
                // An empty string throws here; WriteValue never writes one for a char.
                return element.GetString()[0];
            }

            if (type.IsEnum)
            {
                return Enum.Parse(type, element.GetString());
            }

            if (type == typeof(DateTime))
            {
                return DateTime.Parse(element.GetString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }

            if (type == typeof(TimeSpan))
            {
                return TimeSpan.ParseExact(element.GetString(), "c", CultureInfo.InvariantCulture);
            }

            // Numbers are read as decimal and converted to the target type, so a value outside the
            // target's range makes ChangeType throw, and a number outside decimal's range (such as
            // 1e30) makes GetDecimal throw.
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return Convert.ChangeType(element.GetDecimal(), type, CultureInfo.InvariantCulture);
            }

            // Items are read into a list first because the length is known only after enumerating;
            // they are then copied into an array of the element type.
            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                var items = element.EnumerateArray().Select(item => ReadValue(item, elementType)).ToList();
                var array = Array.CreateInstance(elementType, items.Count);
                for (var i = 0; i < items.Count; i++)
                {
                    array.SetValue(items[i], i);
                }

                return array;
            }

            // A field declared as an interface was wrapped with its concrete runtime type when
            // written, so the type here is normally one that CreateInstance can build.
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                GetDictionaryTypes(type, out var keyType, out var valueType);
                var dictionary = (IDictionary) CreateInstance(type);
                foreach (var entry in element.EnumerateArray())
                {
                    // Assigning through the indexer means that a repeated key keeps its last value
                    // instead of throwing.
                    dictionary[ReadValue(entry.GetProperty("key"), keyType)] = ReadValue(entry.GetProperty("value"), valueType);
                }

                return dictionary;
            }

            // Other enumerables are filled through the first public instance Add method that takes
            // one parameter, as List<T> and HashSet<T> have; without one, First throws.
            if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                var elementType = GetElementType(type);
                var collection = CreateInstance(type);
                var add = type.GetMethods(BindingFlags.Instance | BindingFlags.Public)
                    .First(method => method.Name == "Add" && method.GetParameters().Length == 1);
                foreach (var item in element.EnumerateArray())
                {
                    add.Invoke(collection, new[] { ReadValue(item, elementType) });
                }

                return collection;
            }

            // Fields found in the JSON are set, fields missing from it keep what construction gave
            // them, and JSON properties with no matching field are ignored.
            var instance = CreateInstance(type);
            foreach (var field in GetFields(type))
            {
                if (element.TryGetProperty(field.Key, out var fieldElement))
                {
                    field.Value.SetValue(instance, ReadValue(fieldElement, field.Value.FieldType));
                }
            }

            return instance;
        }

        /// <summary>
        /// Value types, and types with any parameterless constructor, public or not, are built
        /// through that constructor, so field initializers run. Otherwise the object is created
        /// without running any constructor, and all its fields stay at their defaults until
        /// ReadValue sets them.
        /// </summary>
        private static object CreateInstance(Type type)
        {
            if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, Type.EmptyTypes, null) != null)
            {
                return Activator.CreateInstance(type, true);
            }

            return RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>
        /// Instance fields of the type and its bases, except non-serialized and delegate fields.
        /// A base field hidden by a field of the same name is keyed with its class name.
        /// </summary>
        private static List<KeyValuePair<string, FieldInfo>> GetFields(Type type)
        {
            var fields = new List<KeyValuePair<string, FieldInfo>>();
            var names = new HashSet<string>();
            // Walks from the type up through its bases, so derived fields are seen first and take
            // the plain names. Example: if class B : A and both declare hp, B's field is keyed hp
            // and A's is keyed A.hp.
            for (var current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                var declared = current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                                 BindingFlags.DeclaredOnly);
                foreach (var field in declared)
                {
                    // Skipping delegates keeps callbacks, including event backing fields, out of
                    // the save.
                    if (field.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        continue;
                    }

                    var key = names.Add(field.Name) ? field.Name : current.Name + "." + field.Name;
                    fields.Add(new KeyValuePair<string, FieldInfo>(key, field));
                }
            }

            return fields;
        }

        /// <summary>
        /// Searches the type's interfaces, and the type itself in case it is that interface, for
        /// IDictionary&lt;,&gt;; when none is found, both key and value types are object.
        /// </summary>
        private static void GetDictionaryTypes(Type type, out Type keyType, out Type valueType)
        {
            var dictionaryInterface = type.GetInterfaces().Append(type)
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IDictionary<,>));
            keyType = dictionaryInterface?.GetGenericArguments()[0] ?? typeof(object);
            valueType = dictionaryInterface?.GetGenericArguments()[1] ?? typeof(object);
        }

        /// <summary>
        /// Arrays report their element type directly; other types use the first IEnumerable&lt;&gt;
        /// found, or object when they are only non-generic.
        /// </summary>
        private static Type GetElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }

            var enumerableInterface = type.GetInterfaces().Append(type)
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerableInterface?.GetGenericArguments()[0] ?? typeof(object);
        }
    }
}
