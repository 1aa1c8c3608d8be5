/*
 * Per-room wave spawning settings filled by Odin serialization: whether waves wait on living
 * enemies, the enemies-left threshold, the wave list and the spawn positions.
 */
using System;
using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class RoomWaveSpawnSettings 
    {
        [OdinSerialize 
        ] private bool dependsOnEnemiesAlive;
        [OdinSerialize
        ] private int numberOfEnemiesLeft;
        [OdinSerialize
        ] private List<RoomWaveData> wavesDefinition;
        [OdinSerialize
        ] private List<Vector2> spawnPoints;
        
        public bool DependsOnEnemiesAlive => dependsOnEnemiesAlive;
        public int NumberOfEnemiesLeft => numberOfEnemiesLeft;
        public List<RoomWaveData> WavesDefinition => wavesDefinition;
        public List<Vector2> SpawnPoints => spawnPoints;
        
        /// <summary>
        /// Only the spawn point list is built here, copying each Point's position in order; the
        /// other fields keep their defaults (false, 0, null) until deserialization sets them.
        /// </summary>
        public RoomWaveSpawnSettings(List<Point> spawnPoints)
        {
           this.spawnPoints = new List<Vector2>();
           foreach (var point in spawnPoints)
           {
               this.spawnPoints.Add(point.position);
           }
        }
    }
}
