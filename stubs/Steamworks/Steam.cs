// Stand-in for Steamworks.NET and its SteamManager sample script: Steam is never initialised here.
namespace Steamworks
{
    public static class SteamUserStats
    {
        /// <summary>Always false: there is no Steam client.</summary>
        public static bool SetAchievement(string name)
        {
            return false;
        }

        /// <summary>Always false: there is no Steam client.</summary>
        public static bool StoreStats()
        {
            return false;
        }
    }
}

public class SteamManager : UnityEngine.MonoBehaviour
{
    /// <summary>Always false: Steam is not started.</summary>
    public static bool Initialized => false;
}
