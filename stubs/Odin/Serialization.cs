// Stand-in for Sirenix.Serialization (Odin Serializer): the [OdinSerialize] marker and CreateCopy as a reflection deep copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Sirenix.Serialization
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class OdinSerializeAttribute : Attribute
    {
    }

    public static class SerializationUtility
    {
        /// <summary>
        /// Deep copy of a data graph: objects, arrays and collections are copied; strings, Unity objects (assets and
        /// scene objects), types and delegates are shared, as a serialise/deserialise round trip would do.
        /// Shared references and cycles inside the graph stay shared in the copy.
        /// </summary>
        public static object CreateCopy(object obj)
        {
            return Copy(obj, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
        }

        private static object Copy(object source, Dictionary<object, object> copies)
        {
            if (source == null)
            {
                return null;
            }
            var type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || source is string || source is decimal || source is Type
                || source is Delegate || source is UnityEngine.Object || source is MemberInfo)
            {
                return source;
            }
            if (!type.IsValueType && copies.TryGetValue(source, out var existing))
            {
                return existing;
            }

            if (source is Array array)
            {
                var arrayCopy = (Array)array.Clone();
                copies[source] = arrayCopy;
                if (!type.GetElementType().IsPrimitive)
                {
                    var index = new int[array.Rank];
                    CopyElements(array, arrayCopy, index, 0, copies);
                }
                return arrayCopy;
            }

            if (source is IDictionary dictionary && type.GetConstructor(Type.EmptyTypes) != null)
            {
                // Rebuilt rather than field-copied: the stored hash codes would not fit copied keys.
                var dictionaryCopy = (IDictionary)Activator.CreateInstance(type);
                copies[source] = dictionaryCopy;
                foreach (DictionaryEntry entry in dictionary)
                {
                    dictionaryCopy.Add(Copy(entry.Key, copies), Copy(entry.Value, copies));
                }
                return dictionaryCopy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(HashSet<>))
            {
                var setCopy = Activator.CreateInstance(type);
                copies[source] = setCopy;
                var add = type.GetMethod("Add");
                foreach (var item in (IEnumerable)source)
                {
                    add.Invoke(setCopy, new[] { Copy(item, copies) });
                }
                return setCopy;
            }

            var copy = RuntimeHelpers.GetUninitializedObject(type);
            if (!type.IsValueType)
            {
                copies[source] = copy;
            }
            // Copying every instance field (also the private ones inside List/Dictionary/HashSet) copies collections too.
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(copy, Copy(field.GetValue(source), copies));
                }
            }
            return copy;
        }

        private static void CopyElements(Array source, Array target, int[] index, int dimension, Dictionary<object, object> copies)
        {
            for (var i = source.GetLowerBound(dimension); i <= source.GetUpperBound(dimension); i++)
            {
                index[dimension] = i;
                if (dimension < source.Rank - 1)
                {
                    CopyElements(source, target, index, dimension + 1, copies);
                }
                else
                {
                    target.SetValue(Copy(source.GetValue(index), copies), index);
                }
            }
        }
    }
}
