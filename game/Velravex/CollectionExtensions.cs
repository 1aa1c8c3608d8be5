using System.Collections.Generic;

namespace Velravex
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// A random element (UnityEngine.Random), or the default for an empty list; with remove the
        /// element is taken out of the list.
        /// </summary>
        public static T GetRandomElementFromList<T>(this List<T> list, bool remove = false)
            => GetRandomElement(list, remove);

        public static T GetRandomElementFromList<T>(this IList<T> list, bool remove = false)
            => GetRandomElement(list, remove);

        public static T GetRandomElementFromList<T>(this T[] array)
            => GetRandomElement(array, false);

        public static T GetRandomElementFromList<T>(this IReadOnlyList<T> list)
        {
            if (list == null || list.Count == 0)
            {
                return default;
            }

            return list[UnityEngine.Random.Range(0, list.Count)];
        }

        public static bool HasIndex<T>(this IList<T> list, int index) => index >= 0 && index < list.Count;

        public static int MaxIndex<T>(this IList<T> list) => list.Count - 1;

        /// <summary>
        /// Cuts the list into the given number of consecutive parts of (almost) equal size; the
        /// first parts take the extra elements. Always returns that many parts, some possibly
        /// empty.
        /// </summary>
        public static List<List<T>> Split<T>(this List<T> list, int parts)
        {
            var result = new List<List<T>>();
            var start = 0;
            for (var part = 0; part < parts; part++)
            {
                var size = list.Count / parts + (part < list.Count % parts ? 1 : 0);
                result.Add(list.GetRange(start, size));
                start += size;
            }

            return result;
        }

        private static T GetRandomElement<T>(IList<T> list, bool remove)
        {
            if (list == null || list.Count == 0)
            {
                return default;
            }

            var index = UnityEngine.Random.Range(0, list.Count);
            var element = list[index];
            if (remove)
            {
                list.RemoveAt(index);
            }

            return element;
        }
    }
}
