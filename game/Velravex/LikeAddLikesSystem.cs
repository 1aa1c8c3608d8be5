/*
 * Rewards likes when an enemy dies. It reacts to HealthDead on an enemy that counts as killed and
 * has a likes reward. The reward is scaled by the configured coefficient and added to the vault
 * through LikesHelper's multipliers. For ordinary enemies, it also spawns a like box that shows
 * the final amount.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class LikeAddLikesSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly LikeSettings likeSettings;
        
        public LikeAddLikesSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            // The settings entity must exist when this system is constructed.
            likeSettings = contexts.state.settingsEntity.enemiesSettings.Value.LikeSettings;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            // A collector built from a bare matcher collects on addition.
            return context.CreateCollector(GameMatcher.HealthDead);
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.IsEnemyConsideredKilled() && entity.hasEnemyLikesReward;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                // actualAmount is the figure after the boost and enemy multipliers. It is the
                // amount the box displays.
                LikesHelper.AddLootLikes(GetLikesAmount(entity), out var actualAmount);

                // Bosses and mini-bosses still add likes but leave no box.
                if (entity.enemy.Rank != EnemyRank.Boss && entity.enemy.Rank != EnemyRank.MiniBoss)
                {
                    var likeEntity = gameContext.CreateEntity();
                    likeEntity.AddViewPrefab(likeSettings.DeadEnemyLikeBoxPrefab);
                    likeEntity.AddPosition(entity.position.Value);
                    likeEntity.isEnemyLikeBox = true;
                    // The callback delays Setup until the prefab's view exists.
                    likeEntity.AddAnotherViewCreatedCallback(v =>
                        v.view.Value.GetComponent<DeadEnemyLikeBoxView>().Setup(actualAmount));
                }
            }
        }
        
        private int GetLikesAmount(GameEntity deadEnemy)
        {
            // Rounds up. For example, a reward of 3 with a coefficient of 1.5 gives 4.5, which
            // becomes 5.
            return Mathf.CeilToInt(deadEnemy.enemyLikesReward.Value * likeSettings.LikeCoefficient);
        }
    }
}
