/*
 * Scriptable asset describing a level's spawn strategy: the wave settings, the enemies-left
 * threshold for starting the next wave, and how units are turned elite. That is done either per
 * listed wave or with one amount for all waves.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class SpawnStrategySettings : SerializedScriptableObject
    {
        [SerializeField] 
        private int usedInLevelIndex;
        [OdinSerialize]
        private List<SpawnWavesSettings> waves;
        [OdinSerialize] 
        private int numberOfEnemiesLeftToSpawnNextWave;
        [OdinSerialize] 
        private EpisodesWaves balancingData;
        [Header("RandomUnitChangeToElite")]
        [Tooltip("Index from 0")]
        [OdinSerialize] 
        private bool changeForSpecificWaves;
        [OdinSerialize]
        private List<SpawnEliteChangeSettings> eliteChangeForWaves;
        [OdinSerialize]
        private OptionalRandomInt amountOfUnitsToChangeToEliteForAllWaves;
        
        
        public IReadOnlyList<SpawnWavesSettings> Waves => waves;
        public int NumberOfEnemiesLeftToSpawnNextWave => numberOfEnemiesLeftToSpawnNextWave;
        public bool ChangeForSpecificWaves => changeForSpecificWaves;
        public List<SpawnEliteChangeSettings> EliteChangeForWaves => eliteChangeForWaves;
        public OptionalRandomInt AmountOfUnitsToChangeToEliteForAllWaves => amountOfUnitsToChangeToEliteForAllWaves;
        public int UsedInLevelIndex => usedInLevelIndex;
        /// <summary>
        /// Both formula values look up the balancing entry with usedInLevelIndex as the episode
        /// index, repeating the lookup on every access; e.g. usedInLevelIndex 2 reads episode 2's
        /// Spawnbasevalue and Spawnstepvalue.
        /// </summary>
        public int GetSpawnFormulaBaseValue => balancingData.GetDataByEpisodeIndex(usedInLevelIndex).Spawnbasevalue;
        public int GetSpawnFormulaStepValue => balancingData.GetDataByEpisodeIndex(usedInLevelIndex).Spawnstepvalue;
    }
}
