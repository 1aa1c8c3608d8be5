using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An enemy spawned when its owner dies.
    /// </summary>
    [Serializable]
    public class SpawnOnDeadEnemyData
    {
        [SerializeField] private EnemyType enemyType;

        public EnemyType EnemyType => enemyType;
    }
}
