/*
 * Whenever an enemy entity gains HealthDead, checks whether the current room should get its next
 * wave. The room must still be spawning and have a strategy. No undestroyed spawning-point
 * entities may remain, and the count of undestroyed enemies must be at or below the strategy's
 * threshold. When all of this holds, it raises the flag that EnemiesSpawningSpawnSystem reacts to.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class EnemiesSpawningDecideOnNextWaveSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> enemiesGroup;
        private readonly IGroup<GameEntity> spawnPointsGroup;

        public EnemiesSpawningDecideOnNextWaveSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            enemiesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).NoneOf(GameMatcher.Destroyed));
            spawnPointsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.SpawningPointData)
                .NoneOf(GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity) => entity.hasEnemy;

        protected override void Execute(List<GameEntity> entities)
        {
            GameEntity roomEntity = gameContext.roomEntity;
            if (!roomEntity.isRoomSpawnCompleted && roomEntity.hasRoomSpawningStrategy)
                MarkSpawnOfNextWaveIfNeeded(roomEntity);
        }

        private void MarkSpawnOfNextWaveIfNeeded(GameEntity currentRoom)
        {
            var strategy = currentRoom.enemiesSpawningData.EnemiesSpawningStrategy;
            // For example, with a threshold of 2 and no pending spawning points, the flag is set
            // once two or fewer undestroyed enemies remain. Any spawning point still waiting holds
            // the wave back.
            if (spawnPointsGroup.count <= 0 && strategy.NumberOfEnemiesLeftToSpawnNextWave >= enemiesGroup.count)
                currentRoom.isEnemiesSpawningSpawnNextWave = true;
        }
    }
}
