/*
 * Console cheats that read and add to the trophy count through the trophies service held in the
 * state context.
 */
using JetBrains.Annotations;
using SickDev.CommandSystem;

namespace Velravex.Cheats
{
    public class TrophiesCheats
    {
        private const string CLASS_NAME = "Trophies";

        /// <summary>
        /// Resolved on every call from the shared state context.
        /// </summary>
        private static TrophiesService TrophiesService => Contexts.sharedInstance.state.trophiesService.Value;

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static int CurrentAmount()
        {
            return TrophiesService.CurrentAmount;
        }

        [Command(className = CLASS_NAME), UsedImplicitly]
        private static void Add(int amount)
        {
            TrophiesService.Add(amount);
        }
    }
}
