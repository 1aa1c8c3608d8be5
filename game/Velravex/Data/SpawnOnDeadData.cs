/*
 * Serializable struct of inspector settings for spawning enemies on death: a distance from the
 * center, the enemies to spawn, whether spawning on holes is allowed, and a cap per owner. Each
 * field is exposed through a read-only property. The list property returns the serialized list
 * itself, so changes made through it alter the stored data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex.Data
{
    [Serializable]
    public struct SpawnOnDeadData
    {
        [SerializeField] OptionalRandomFloat spawnDistanceFromCenter;
        [SerializeField] List<SpawnOnDeadEnemyData> enemiesToSpawn;
        [SerializeField] bool canSpawnOnHole;
        [SerializeField] int maxEnemiesPerOwner;

        public OptionalRandomFloat SpawnDistanceFromCenter => spawnDistanceFromCenter;
        public List<SpawnOnDeadEnemyData> EnemiesToSpawn => enemiesToSpawn;
        public bool CanSpawnOnHole => canSpawnOnHole;
        public int MaxEnemiesPerOwner => maxEnemiesPerOwner;
    }
}
