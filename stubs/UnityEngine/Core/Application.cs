// Stand-in for UnityEngine.Application (Unity engine): running state, version, persistent data folder, log event.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        private static string dataPath;

        /// <summary>Raised for every Debug.Log*/LogException line (tests capture log lines here).</summary>
        public static event LogCallback logMessageReceived;

        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>Game version text; the setter is a stand-in hook for the host.</summary>
        public static string version { get; set; } = "1.0";

        /// <summary>Folder for saved data; created on first read. The setter is a stand-in hook (default: a temp folder).</summary>
        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null)
                {
                    dataPath = Path.Combine(Path.GetTempPath(), "velravex-persistent-" + Environment.ProcessId);
                }

                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            set { dataPath = value; }
        }

        internal static void Report(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
        }
    }
}
