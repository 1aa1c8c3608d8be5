// Stand-in for SickDev.CommandSystem (DevConsole plug-in): the [Command] attribute and a small console that finds
// static [Command] methods in the loaded assemblies and runs a typed line such as "Run.AddBossStat 5".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace SickDev.CommandSystem
{
    /// <summary>Marks a static method as a console command named "className.MethodName" (className defaults to the declaring type's name).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandAttribute : Attribute
    {
        /// <summary>
        /// Command names map case-insensitively to each static method marked [Command], found by
        /// reflection in assemblies that reference this one. Execute splits the line and rescans
        /// once if the name is missing. It then takes the first overload whose parameter count
        /// matches and converts each argument: enums by name, bool also from 1 or 0, and the rest
        /// with the invariant culture. An unknown name, a wrong count, an unreadable argument or an
        /// exception thrown inside the command comes back as message text.
        /// </summary>
        public string className;
    }

    /// <summary>Stand-in only: the command console.</summary>
    public static class CommandConsole
    {
        private static Dictionary<string, List<MethodInfo>> commands;

        /// <summary>Names of all commands found, e.g. "Tutorial.Complete".</summary>
        public static IEnumerable<string> Names => Commands.Keys.OrderBy(n => n);

        private static Dictionary<string, List<MethodInfo>> Commands => commands ?? Refresh();

        /// <summary>Scans the loaded assemblies again (done on first use and when a name is not found).</summary>
        public static Dictionary<string, List<MethodInfo>> Refresh()
        {
            var found = new Dictionary<string, List<MethodInfo>>(StringComparer.OrdinalIgnoreCase);
            var self = typeof(CommandAttribute).Assembly.GetName().Name;
            // Only an assembly that references this one can declare commands.
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()
                         .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == self)))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var method in types.SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))
                {
                    var attribute = method.GetCustomAttribute<CommandAttribute>();
                    if (attribute == null)
                    {
                        continue;
                    }
                    var name = (string.IsNullOrEmpty(attribute.className) ? method.DeclaringType.Name : attribute.className) + "." + method.Name;
                    if (!found.TryGetValue(name, out var overloads))
                    {
                        found[name] = overloads = new List<MethodInfo>();
                    }
                    overloads.Add(method);
                }
            }
            return commands = found;
        }

        /// <summary>
        /// Runs one line: the command name, then its arguments separated by spaces ("double quotes" keep spaces).
        /// Returns true when the command ran; message is then its return value as text ("" for void), else the error.
        /// </summary>
        public static bool Execute(string line, out string message)
        {
            var parts = Split(line ?? "");
            if (parts.Count == 0)
            {
                message = "Empty command.";
                return false;
            }
            if (!Commands.TryGetValue(parts[0], out var overloads) && !Refresh().TryGetValue(parts[0], out overloads))
            {
                message = "Unknown command '" + parts[0] + "'.";
                return false;
            }

            var arguments = parts.Skip(1).ToArray();
            var method = overloads.FirstOrDefault(m => m.GetParameters().Length == arguments.Length);
            if (method == null)
            {
                message = "Wrong number of arguments for " + parts[0] + ", expected: " + string.Join(" | ", overloads.Select(Signature));
                return false;
            }

            var parameters = method.GetParameters();
            var values = new object[arguments.Length];
            for (var i = 0; i < arguments.Length; i++)
            {
                if (!TryConvert(arguments[i], parameters[i].ParameterType, out values[i]))
                {
                    message = "Cannot read '" + arguments[i] + "' as " + parameters[i].ParameterType.Name + " for " + parameters[i].Name + " of " + Signature(method);
                    return false;
                }
            }

            try
            {
                var result = method.Invoke(null, values);
                message = method.ReturnType == typeof(void) ? "" : result?.ToString() ?? "null";
                return true;
            }
            catch (TargetInvocationException e)
            {
                message = parts[0] + " failed: " + e.InnerException?.GetType().Name + ": " + e.InnerException?.Message;
                return false;
            }
        }

        private static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            try
            {
                if (type.IsEnum)
                {
                    return Enum.TryParse(type, text, true, out value) && Enum.IsDefined(type, value);
                }
                if (type == typeof(bool) && (text == "1" || text == "0"))
                {
                    value = text == "1";
                    return true;
                }
                value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return false;
            }
        }

        private static string Signature(MethodInfo method)
        {
            return method.Name + "(" + string.Join(", ", method.GetParameters().Select(p => p.ParameterType.Name + " " + p.Name)) + ")";
        }

        private static List<string> Split(string line)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            var quoted = false;
            var any = false;
            foreach (var c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any)
                    {
                        parts.Add(current.ToString());
                    }
                    current.Clear();
                    any = false;
                }
                else
                {
                    current.Append(c);
                    any = true;
                }
            }
            if (any)
            {
                parts.Add(current.ToString());
            }
            return parts;
        }
    }
}
