/*
 * Static map from enemy rank to the fame-gain statistic to increment. Reading a rank other than
 * the four listed with the indexer throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Velravex.Utils;

namespace Velravex {
    public static class StatHelper {
        public static Dictionary<EnemyRank, GameplayStatisticsType> EnemyRankToStat = new Dictionary<EnemyRank, GameplayStatisticsType>
        {
            { EnemyRank.Normal, GameplayStatisticsType.EnemyFameGain },
            { EnemyRank.Elite, GameplayStatisticsType.EliteEnemyFameGain },
            { EnemyRank.MiniBoss, GameplayStatisticsType.MiniBossFameGain },
            { EnemyRank.Boss, GameplayStatisticsType.BossFameGain }
        };
    }
}
