using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Application-level requests from the menus. The stand-in engine has no application to quit
    /// and no browser, so the requests are recorded for the host, which decides what to do.
    /// </summary>
    public static class ProjectHelper
    {
        public static bool IsQuitRequested { get; private set; }
        public static int DiscordLinkRequests { get; private set; }
        public static int SteamLinkRequests { get; private set; }

        public static void QuitApplication()
        {
            IsQuitRequested = true;
            Debug.Log("Quit requested");
        }

        public static void OpenDiscordLink()
        {
            DiscordLinkRequests++;
        }

        public static void OpenSteamLink()
        {
            SteamLinkRequests++;
        }
    }
}
