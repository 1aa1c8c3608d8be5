/*
 * Spawns loot when a killed enemy with a positive drop probability is destroyed. Each such enemy
 * gets one roll, or more for a mini-boss when the sponsor loot upgrade is unlocked. Each roll
 * picks a random available drop for the enemy's rank and instantiates it if a random value is
 * within the enemy's probability. For heart drops, that probability is raised by every
 * extra-probability entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class EnemyLootCreateDropSystem : ReactiveSystem<GameEntity>
    {
        public EnemyLootCreateDropSystem(Contexts contexts) : base(contexts.game)
        {}

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return EnemyHelper.IsEnemyConsideredKilled(entity) && entity.hasEnemyDropProbability && entity.enemyDropProbability.Value > 0;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var enemyEntity in entities)
            {
                EnemyRank enemyRank = enemyEntity.enemy.Rank;

                // Skips the enemy entirely when no drop for its rank is currently available, which
                // also keeps the random pick off an empty list.
                if (HasEnemyDrop(enemyRank))
                {
                    int lootAmount = 1;
                    SponsorsService sponsorsService = Contexts.sharedInstance.state.sponsorsService.Value;
                    if (enemyRank == EnemyRank.MiniBoss && 
                        sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.MINI_BOSS_LOOT_UPGRADE, out SponsorBonusSettings miniBossUpgradeBonus))
                    {
                        // ParameterA is rounded and added as extra rolls. For example, 2.4 rounds
                        // to 2, giving three rolls in total.
                        lootAmount += Mathf.RoundToInt(miniBossUpgradeBonus.ParameterA);
                    }
                    
                    for (int i = 0; i < lootAmount; i++)
                    {
                        // The available list is rebuilt on every roll, so availability is checked
                        // again each time.
                        EnemyDrop drop = GetEnemyDropList(enemyRank).GetRandomElementFromList();
                        
                        // Random.value lies between 0 and 1 inclusive, so a probability of 1 or
                        // more always drops.
                        float chance = UnityEngine.Random.value;

                        float dropProbability = enemyEntity.enemyDropProbability.Value;

                        if (drop is EnemyHealingHeartsDrop)
                        {
                            // Adds every bonus to the chance. For example, a base of 0.3 with
                            // bonuses of 0.1 and 0.2 gives 0.6, for heart drops only.
                            foreach (GameEntity bonusEntity in Contexts.sharedInstance.game.GetGroup(GameMatcher.HeartDropExtraProbability))
                            {
                                dropProbability += bonusEntity.heartDropExtraProbability.Value;
                            }
                        }
                        
                        if (chance <= dropProbability)
                        {
                            drop.InstantiateDrops(enemyEntity);
                        }
                    }
                }
            }
        }

        private bool HasEnemyDrop(EnemyRank rank)
        {
            return GetEnemyDropList(rank).Count > 0;
        }

        /// <summary>
        /// Returns a new list holding only the rank's configured drops whose IsAvailable is true.
        /// </summary>
        private IReadOnlyList<EnemyDrop> GetEnemyDropList(EnemyRank rank)
        {
            return Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value.GetDropForEnemy(rank).Where(drop => drop.IsAvailable).ToList();
        }
    }
}
