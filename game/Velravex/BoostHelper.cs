using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Blessing boosts of the current run: run.activeBoosts maps each active boost to the number of
    /// rooms it still lasts.
    /// </summary>
    public static class BoostHelper
    {
        private static StateContext StateContext => Contexts.sharedInstance.state;

        public static bool IsBoostActive(BoostType boostType)
        {
            var boosts = GetActiveBoosts();
            return boosts != null && boosts.TryGetValue(boostType, out var roomsLeft) && roomsLeft > 0;
        }

        public static bool IsAnyActive()
        {
            var boosts = GetActiveBoosts();
            return boosts != null && boosts.Values.Any(roomsLeft => roomsLeft > 0);
        }

        /// <summary>
        /// The boost's settings as T; false when there are none or they are not a T.
        /// </summary>
        public static bool TryGetSettings<T>(BoostType boostType, out T settings) where T : BoostSettings
        {
            settings = null;
            var boosts = StateContext.settingsEntity.boostSettings.Value.Boosts;
            if (boosts.TryGetValue(boostType, out var boostSettings))
            {
                settings = boostSettings as T;
            }

            return settings != null;
        }

        /// <summary>
        /// Asks for the boost's effect to be shown on the player.
        /// </summary>
        public static void EnableBoostEffect(GameEntity player, BoostType boostType)
        {
            Contexts.sharedInstance.game.CreateEntity().AddBoostEffect(boostType, player);
        }

        /// <summary>
        /// One room less for every active boost; boosts that run out are removed.
        /// </summary>
        public static void DecreaseActiveBoostsLifeTime()
        {
            var runEntity = StateContext.runEntity;
            var boosts = GetActiveBoosts();
            if (boosts == null)
            {
                return;
            }

            foreach (var boostType in boosts.Keys.ToList())
            {
                boosts[boostType]--;
                if (boosts[boostType] <= 0)
                {
                    boosts.Remove(boostType);
                }
            }

            runEntity.ReplaceActiveBoosts(boosts);
        }

        private static Dictionary<BoostType, int> GetActiveBoosts()
        {
            var runEntity = StateContext.runEntity;
            return runEntity != null && runEntity.hasActiveBoosts ? runEntity.activeBoosts.Value : null;
        }
    }
}
