using System.Linq;
using UnityEngine;

namespace Velravex
{
    public static class EnemySpawningHelper
    {
        /// <summary>
        /// Calculates the amount of enemies to replace with elite version, based on strategy from settings and the wave index
        /// </summary>
        /// <param name="spawnStrategy">SpawnStrategy to use</param>
        /// <param name="waveIndex">Wave index</param>
        /// <returns>Amount of enemies to replace</returns>
        public static int GetAmountOfEnemiesToReplaceForElite(SpawnStrategySettings spawnStrategy, int waveIndex)
        {
            // The per-wave table may be null; then no wave matches.
            var waveSettings =
                spawnStrategy.EliteChangeForWaves?.FirstOrDefault(x => x.EliteChangeWaveIndex == waveIndex);
            int amountOfEnemiesToReplace = 0;

            // With specific-wave mode on, waves missing from the table get no elites; with it off,
            // every wave uses the shared amount.
            if (spawnStrategy.ChangeForSpecificWaves && waveSettings != null)
                amountOfEnemiesToReplace = waveSettings.AmountOfUnitsToChangeToElite.Value;
            else if (!spawnStrategy.ChangeForSpecificWaves)
                amountOfEnemiesToReplace = spawnStrategy.AmountOfUnitsToChangeToEliteForAllWaves.Value;

            return amountOfEnemiesToReplace;
        }
    }
}
