// Stand-in for UnityEngine.Resources (Unity engine): assets come from a provider that the host sets.
using System;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>Stand-in hook: (path, wanted type) -> asset, or null when there is none. Unset means nothing is found.</summary>
        public static Func<string, Type, Object> Provider;

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object found = Provider?.Invoke(path, systemTypeInstance);
            return found != null && systemTypeInstance.IsInstanceOfType(found) ? found : null;
        }
    }
}
