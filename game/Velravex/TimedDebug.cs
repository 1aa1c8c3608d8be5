/*
 * Logs a message prefixed with local time and frame number, and appends it to the static log
 * string, which keeps growing for the lifetime of the app.
 */
using UnityEngine;

namespace Velravex {
  public static class TimedDebug {
    public static string log = "";

    public static void Log(string text) {
      string logString = System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff") + "](" + Time.frameCount + ") " + text;
      Debug.Log(logString);
      log += logString + '\n';
    }
  }
}
