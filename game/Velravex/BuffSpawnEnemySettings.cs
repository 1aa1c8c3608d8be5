using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Spawns an enemy where attacks land.
    /// </summary>
    [System.Serializable]
    public class BuffSpawnEnemySettings : Buff
    {
        [SerializeField] private EnemyType enemyType;

        public EnemyType EnemyType => enemyType;

        /// <summary>
        /// Zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
