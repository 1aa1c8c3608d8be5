/*
 * Reacts when a boss-rank enemy dies and the enemy helper considers it killed. It kills every
 * remaining living enemy by issuing health change requests. When the current map node is on the
 * level's last row, it also instantiates the boss trophy drop for the boss entity.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    public class RoomHandleBossKilledSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> enemiesGroup;
        private readonly GameContext game;
        private readonly StateContext state;

        public RoomHandleBossKilledSystem(Contexts contexts) : base(contexts.game)
        {
            state = contexts.state;
            game = contexts.game;
            enemiesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.HealthDead));
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasEnemy
                   && entity.enemy.Rank == EnemyRank.Boss
                   && EnemyHelper.IsEnemyConsideredKilled(entity);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            KillMinions();
            if (HasMandatoryDrop())
            {
                // Only the first collected boss drops the trophy, even if several bosses were
                // collected in the same pass.
                GameEntity boss = entities.First();
                GetEnemiesSettings().BossTrophyDrop.InstantiateDrops(boss);
            }
        }

        private void KillMinions()
        {
            foreach (GameEntity enemy in enemiesGroup)
            {
                // Enemies that are already dead are skipped, and this includes the boss that
                // triggered the pass.
                if (!enemy.isHealthDead)
                {
                    var enemyId = enemy.id.value;
                    var enemyHealthMax = enemy.healthMax.Value;
                    // Each kill is a new request entity holding the enemy's id, a cause that names
                    // that same enemy, and an amount of minus its maximum health.
                    game.CreateEntity()
                        .AddHealthChangeRequest(
                            enemyId,
                            new HealthChangeCause(enemyId, null),
                            -enemyHealthMax
                        );
                }
            }
        }

        private bool HasMandatoryDrop()
        {
            var currentRowIndex = state.runEntity.runCurrentMapNode.Value.Row;
            var mapSettings = state.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().MapSettings;
            // This is true only on the last row: with five rows, rows 0 to 3 give no trophy and
            // row 4 does.
            return currentRowIndex == mapSettings.RowsCount - 1;
        }

        private static EnemiesSettings GetEnemiesSettings()
        {
            return Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value;
        }
    }
}
