/*
 * Enemy tuning values, registered onto a state entity as the EnemiesSettings component through
 * RegisterSettings, where other code reads them. It groups loot, healing heart, like and
 * drop-placement settings, spawn and boss timing values, and per-rank drop lists. The three HP
 * reduction factors are set at runtime rather than serialized.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    [State]
    public sealed class EnemiesSettingsComponent : IComponent
    {
        public EnemiesSettings Value;
    }
    
    public class EnemiesSettings : StateSettings
    {
        [SerializeField] private EnemyLootHealingHeartSettings healingHeartSettings;
        [SerializeField] private LikeSettings likeSettings;
        [SerializeField] private LootDropSettings lootDropSettings;
        [SerializeField] private float delayBeforeActivatingEnemyAfterSpawn;
        [SerializeField] private float maxDelayAfterConfusion = 0.5f;
        [SerializeField] private float bossAttackDelayAfterPresentation = 1f; 
        /// <summary>
        /// Drop tables per rank. A rank may be absent, and GetDropForEnemy treats that as having no
        /// drops.
        /// </summary>
        [SerializeField] private Dictionary<EnemyRank, List<EnemyDrop>> drops;
        [SerializeField] private EnemyDrop bossTrophyDrop;
        [SerializeField] private float playersCountHpFactor;

        public LikeSettings LikeSettings => likeSettings;
        public EnemyDrop BossTrophyDrop => bossTrophyDrop;
        public EnemyLootHealingHeartSettings HealingHeartSettings => healingHeartSettings;
        public IReadOnlyDictionary<EnemyRank, List<EnemyDrop>> Drops => drops;
        public float DelayBeforeActivatingEnemyAfterSpawn => delayBeforeActivatingEnemyAfterSpawn;
        public float MaxDelayAfterConfusion => maxDelayAfterConfusion;
        public LootDropSettings LootDropSettings => lootDropSettings;
        public float PlayersCountHpFactor => playersCountHpFactor;
        public float BossAttackDelayAfterPresentation => bossAttackDelayAfterPresentation;
        /// <summary>
        /// These are plain auto-properties without SerializeField, so Unity does not serialize them
        /// and code must assign them.
        /// </summary>
        public float MeleeEnemiesHpReductionFactor { get; set; }
        public float RangedEnemiesHpReductionFactor { get; set; }
        public float BossesHpReductionFactor { get; set; }

        public IReadOnlyList<EnemyDrop> GetDropForEnemy(EnemyRank rank)
        {
            // A missing rank yields a new empty list instead of throwing, so callers can count or
            // filter the result directly.
            if (!drops.ContainsKey(rank))
            {
                return new List<EnemyDrop>();
            }

            return drops[rank];
        }

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddEnemiesSettings(this);
        }
    }
}
