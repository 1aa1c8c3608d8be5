/*
 * When an entity gains the room activated flag, every enemy entity is switched back on through the
 * enemy helper, which undoes the deactivation applied when initial enemies are spawned.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class RoomActivateInitialEnemiesSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> enemiesGroup;

        public RoomActivateInitialEnemiesSystem(Contexts contexts) : base(contexts.game)
        {
            enemiesGroup = contexts.game.GetGroup(GameMatcher.Enemy);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomActivated.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // Acts on all enemies in the context, not on the collected entities, which only signal
            // that activation happened.
            foreach (var enemyEntity in enemiesGroup)
            {
                EnemyHelper.ActivateEnemy(enemyEntity);
            }
        }
    }
}
