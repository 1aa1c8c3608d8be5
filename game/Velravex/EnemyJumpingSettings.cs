/*
 * Extra enemy setting holding jumping data, from which the enemy factory builds a jumping special
 * move.
 */
using System;
using UnityEngine;
using Velravex.Data;

namespace Velravex
{
    [Serializable]
    public class EnemyJumpingSettings : EnemyExtraSettings
    {
        [Sirenix.Serialization.OdinSerialize] private JumpingData jumpingData;

        public JumpingData JumpingData => jumpingData;
    }
}
