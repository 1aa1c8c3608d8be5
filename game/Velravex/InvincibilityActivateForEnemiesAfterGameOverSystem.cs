/*
 * When RoomFailed is added to any entity, marks every enemy with positive current health as
 * AfterGameInvincible. The collected entities are used only as the signal; the work runs over the
 * enemy group cached in the constructor.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class InvincibilityActivateForEnemiesAfterGameOverSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> enemyGroup;
        
        public InvincibilityActivateForEnemiesAfterGameOverSystem(Contexts contexts) : base(contexts.game)
        {
            enemyGroup = contexts.game.GetGroup(GameMatcher.Enemy);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomFailed.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Any RoomFailed addition counts, whatever entity carries it.
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var enemy in enemyGroup)
            {
                // Every entity in the enemy group must have HealthCurrent, because it is read
                // without a check. Enemies at zero or below stay unmarked.
                if (enemy.healthCurrent.Value > 0)
                {
                    enemy.isAfterGameInvincible = true;
                }
            }
        }
    }
}
