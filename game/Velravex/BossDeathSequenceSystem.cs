/*
 * Reacts when HealthDead is added to an entity. Only enemies of Boss or MiniBoss rank that
 * EnemyHelper counts as killed pass the filter. The Boss rank starts the boss death sequence, and
 * any other enemy that passed starts the mini boss sequence, both on the behaviour stored on the
 * game context. When the context has no behaviour, the collected entities are dropped and no
 * sequence plays.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Plays the boss or mini boss death sequence when one is killed.
    /// </summary>
    public class BossDeathSequenceSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public BossDeathSequenceSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The rank is checked before the killed test, so other enemies never reach
            // EnemyHelper.
            return entity.hasEnemy
                   && (entity.enemy.Rank == EnemyRank.Boss || entity.enemy.Rank == EnemyRank.MiniBoss)
                   && EnemyHelper.IsEnemyConsideredKilled(entity);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            if (!gameContext.hasBossDeathSequenceBehaviour)
            {
                return;
            }

            var behaviour = gameContext.bossDeathSequenceBehaviour.Value;
            // Two bosses dying in the same frame each start their own sequence, one after the
            // other.
            foreach (var enemy in entities)
            {
                if (enemy.enemy.Rank == EnemyRank.Boss)
                {
                    behaviour.StartBossDeathSequence();
                }
                else
                {
                    behaviour.StartMiniBossDeathSequence();
                }
            }
        }
    }
}
