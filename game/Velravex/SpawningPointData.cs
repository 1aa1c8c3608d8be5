using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An enemy spawned at a spawning point.
    /// </summary>
    [Serializable]
    public class SpawningPointData
    {
        [SerializeField] private EnemyType enemyType;

        public SpawningPointData(EnemyType enemyType)
        {
            this.enemyType = enemyType;
        }

        public EnemyType EnemyType => enemyType;
    }
}
