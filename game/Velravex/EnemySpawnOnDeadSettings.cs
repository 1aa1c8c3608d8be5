/*
 * Extra enemy setting holding the data for enemies spawned on death; the factory uses only the
 * first such setting.
 */
using System;
using UnityEngine;
using Velravex.Data;

namespace Velravex
{
    [Serializable]
    public class EnemySpawnOnDeadSettings : EnemyExtraSettings
    {
        [Sirenix.Serialization.OdinSerialize] private SpawnOnDeadData spawnOnDeadData;

        public SpawnOnDeadData SpawnOnDeadData => spawnOnDeadData;
    }
}
