using System.Collections.Generic;
using System.Linq;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// One level (episode) of the game: its biome, map, spawning strategies, enemies allowed per
    /// map row, unlock caps and rewards.
    /// </summary>
    public class LevelSettings : SerializedScriptableObject
    {
        [SerializeField] private int levelIndex;
        [SerializeField] private int difficultyLevel;
        [SerializeField] private Sprite displayImage;
        [SerializeField] private bool isContentLocked;
        [SerializeField] private int trophiesRewardAmount;
        [OdinSerialize] private BiomData biomData;
        [OdinSerialize] private LevelMapSettings mapSettings;
        [OdinSerialize] private LevelItemsUnlockSettings itemsUnlockSettings;
        [OdinSerialize] private Dictionary<SpawnStrategyType, SpawnStrategySettings> strategies;

        /// <summary>
        /// Keys are the last map rows a floor graphic is used on; values index the biome's floor
        /// graphics.
        /// </summary>
        [OdinSerialize] private Dictionary<int, int> floorGraphicIndexToUseUntilMapRow;

        /// <summary>
        /// Keys are the last map rows an enemy list applies to, like the floor graphic keys.
        /// </summary>
        [OdinSerialize] private Dictionary<int, List<EnemyType>> possibleEnemiesUntilMapRow;

        public int LevelIndex => levelIndex;
        public int DifficultyLevel => difficultyLevel;
        public Sprite DisplayImage => displayImage;
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
        public int TrophiesRewardAmount => trophiesRewardAmount;
        public BiomData BiomData => biomData;
        public LevelMapSettings MapSettings => mapSettings;
        public LevelItemsUnlockSettings ItemsUnlockSettings => itemsUnlockSettings;
        public IReadOnlyDictionary<SpawnStrategyType, SpawnStrategySettings> Strategies => strategies;
        public Dictionary<int, int> FloorGraphicIndexToUseUntilMapRow => floorGraphicIndexToUseUntilMapRow;

        /// <summary>
        /// Enemy types allowed on the given map row: the list with the smallest key at or above
        /// the row, e.g. keys 3 and 8 at row 5 give the list of key 8. A row past every key gets
        /// the list of the largest key.
        /// </summary>
        public List<EnemyType> GetPossibleEnemies(int mapRow)
        {
            if (possibleEnemiesUntilMapRow == null || possibleEnemiesUntilMapRow.Count == 0)
            {
                return new List<EnemyType>();
            }

            List<int> sortedRows = possibleEnemiesUntilMapRow.Keys.OrderBy(r => r).ToList();
            int key = sortedRows.FirstOrDefault(r => r >= mapRow);
            if (key < mapRow)
            {
                key = sortedRows.Last();
            }

            return possibleEnemiesUntilMapRow[key];
        }
    }
}
