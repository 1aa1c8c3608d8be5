/*
 * Serializable healing heart drop settings: the heart configuration plus a runtime availability
 * flag that Unity does not serialize.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class EnemyLootHealingHeartSettings
    {
        [SerializeField] private HealingHeartSettings heartSettings;

        public bool IsAvailable { get; set; }
        public HealingHeartSettings HeartSettings => heartSettings;
    }
}
