using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Velravex.Host
{
    /// <summary>
    /// Unity's script execution order from the project's [ExecuteAfter(typeof(X))]: such a class runs after X and
    /// every subclass of X (and after whatever those run after); classes without it run at 0.
    /// </summary>
    public static class ScriptOrder
    {
        private static readonly Dictionary<Type, int> cache = new Dictionary<Type, int>();
        private static readonly HashSet<Type> visiting = new HashSet<Type>();

        public static int Of(Type type)
        {
            if (cache.TryGetValue(type, out int order))
            {
                return order;
            }

            if (!visiting.Add(type))
            {
                return 0;
            }

            order = 0;
            for (Type t = type; t != null && t != typeof(UnityEngine.MonoBehaviour); t = t.BaseType)
            {
                foreach (ExecuteAfterAttribute after in t.GetCustomAttributes<ExecuteAfterAttribute>(false))
                {
                    foreach (Type target in FamilyOf(after.TargetType))
                    {
                        if (target != type)
                        {
                            order = Math.Max(order, Of(target) + 1);
                        }
                    }
                }
            }

            visiting.Remove(type);
            cache[type] = order;
            return order;
        }

        /// <summary>The type and its subclasses among the loaded types of its assembly and the game's.</summary>
        private static IEnumerable<Type> FamilyOf(Type target)
        {
            IEnumerable<Assembly> assemblies = new[] { target.Assembly, typeof(ScriptOrder).Assembly, typeof(ExecuteAfterAttribute).Assembly }.Distinct();
            foreach (Assembly assembly in assemblies)
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(x => x != null).ToArray();
                }

                foreach (Type t in types)
                {
                    if (target.IsAssignableFrom(t))
                    {
                        yield return t;
                    }
                }
            }
        }
    }
}
