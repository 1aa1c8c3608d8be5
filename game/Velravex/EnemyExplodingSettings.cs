/*
 * Extra enemy setting holding exploding data, which the enemy factory copies onto the enemy.
 */
using System;
using Velravex.Data;

namespace Velravex
{
    [Serializable]
    public class EnemyExplodingSettings : EnemyExtraSettings
    {
        [Sirenix.Serialization.OdinSerialize] private ExplodingData explodingData;

        public ExplodingData ExplodingData => explodingData;
    }
}
