/*
 * Serializable wave setup: the enemy types to draw from and the total enemy count.
 */
using System;
using System.Collections.Generic;

namespace Velravex {
    [Serializable]
    public struct RoomWaveData {
        public List<EnemyType> EnemiesSpawnPool;
        public Int32 TotalAmountOfEnemies;
    }
}
