/*
 * Per-run counters keyed by GameplayStatisticsType, kept in two lists. One list holds run-wide
 * integers and the other holds per-player dictionaries. Adding to a missing type or player creates
 * the entry with a warning instead of failing. Reads return 0 for any missing type, dictionary or
 * player. Both lists are searched linearly with Find, and the first entry of a type wins.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex {
    public class RunStatsData {
        private readonly List<BaseStatistic<int>> intBasedStats;
        /// <summary>
        /// Each value maps a player id to that player's count.
        /// </summary>
        private readonly List<BaseStatistic<Dictionary<int, int>>> playersIntBasedStats;

        public List<BaseStatistic<int>> IntBasedStats => intBasedStats;
        public List<BaseStatistic<Dictionary<int, int>>> PlayersIntBasedStats => playersIntBasedStats;

        public RunStatsData() {
            intBasedStats = new List<BaseStatistic<int>>();
            playersIntBasedStats = new List<BaseStatistic<Dictionary<int, int>>>();
        }

        public void AddIntStat(GameplayStatisticsType type, int amount) {
            var statistic = intBasedStats.Find(s => s.Type == type);

            if (statistic == null) {
                Debug.LogWarning($"Statistic type: {type} not found in the list adding");
                intBasedStats.Add(new BaseStatistic<int>(type));
                // The entry just added is found again so the amount is applied to it.
                intBasedStats.Find(s => s.Type == type).Value += amount;
            } else {
                statistic.Value += amount;
            }
        }

        public void AddIntStat(GameplayStatisticsType type, int amount, int playerId) {
            var statistic = playersIntBasedStats.Find(s => s.Type == type);

            if (statistic == null) {
                Debug.LogWarning($"Statistic type: {type} not found in the list for player index {playerId} adding");
                playersIntBasedStats.Add(new BaseStatistic<Dictionary<int, int>>(type));
                // Re-fetched so the lines below work on the same entry that is now in the list.
                statistic = playersIntBasedStats.Find(s => s.Type == type);
            }

            // A found or new statistic may have no dictionary yet; one is created here.
            statistic.Value ??= new Dictionary<int, int>();

            // Example: player 1 at 3 plus 2 becomes 5; player 2 with no entry is inserted with 2.
            if (statistic.Value.ContainsKey(playerId)) {
                statistic.Value[playerId] += amount;
            } else {
                Debug.LogWarning($"Player {playerId} has no statistics of type {statistic.Type} adding him to dictionary");
                statistic.Value.Add(playerId, amount);
            }
        }

        public int GetIntStatWithType(GameplayStatisticsType type) {
            // An unknown type reads as 0.
            return intBasedStats.Find(s => s.Type == type)?.Value ?? 0;
        }
        
        public int GetIntStatWithType(GameplayStatisticsType type, int playerIndex) {
            var statistic = playersIntBasedStats.Find(s => s.Type == type);

            // A missing type, a null dictionary or an absent player all read as 0.
            return statistic?.Value != null && statistic.Value.ContainsKey(playerIndex)
                ? statistic.Value[playerIndex]
                : 0;
        }
    }
}
