/*
 * Extra enemy setting holding rushing data, from which the enemy factory builds a rushing special
 * move.
 */
using System;
using UnityEngine;
using Velravex.Data;

namespace Velravex
{
    [Serializable]
    public class EnemyRushingSettings : EnemyExtraSettings
    {
        [Sirenix.Serialization.OdinSerialize] private RushingData rushingData;

        public RushingData RushingData => rushingData;
    }
}
