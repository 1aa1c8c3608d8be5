/*
 * Serializable struct pairing an EnemyType with an int minRowDepth, so both are stored with Unity
 * assets.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public struct EnemyMapData
    {
        public EnemyType enemyType;
        public int minRowDepth;
    }
}
