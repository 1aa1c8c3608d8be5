// Stand-in for UnityEngine.Debug and UnityEngine.LogType (Unity engine): log lines go to the console and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(LogType.Log, message, null);
        }

        public static void Log(object message, Object context)
        {
            Write(LogType.Log, message, context);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message, null);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(LogType.Warning, message, context);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message, null);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, message, context);
        }

        public static void LogException(Exception exception)
        {
            LogException(exception, null);
        }

        public static void LogException(Exception exception, Object context)
        {
            string text = exception.GetType().FullName + ": " + exception.Message;
            Application.Report(text, exception.StackTrace ?? string.Empty, LogType.Exception);
            Console.Error.WriteLine(text + Environment.NewLine + exception.StackTrace);
        }

        /// <summary>
        /// The context argument is not used here, whereas Unity's editor console uses it to
        /// highlight that object when the entry is selected.
        /// </summary>
        private static void Write(LogType type, object message, Object context)
        {
            string text = message == null ? "Null" : message.ToString();
            Application.Report(text, string.Empty, type);
            if (type == LogType.Log)
            {
                Console.Out.WriteLine(text);
            }
            else
            {
                Console.Error.WriteLine((type == LogType.Warning ? "Warning: " : "Error: ") + text);
            }
        }
    }
}
