using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An enemy that dies with SpawnOnDead (its spawn-on-dead extras) splits into the enemies of its data, at most
    /// MaxEnemiesPerOwner of them when that is set: each spawns as a child at the data's distance from the dead
    /// enemy's position, spread evenly around it, and keeps its parent and its direction from the parent
    /// (SpawnOnDeadParentInfo). An enemy killed by its own cause does not split: that is how RoomHandleBossKilledSystem
    /// kills the enemies left when the boss dies, after which nothing is to spawn.
    /// </summary>
    public class SpawnOnDeadSpawnEnemiesSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public SpawnOnDeadSpawnEnemiesSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isHealthDead && entity.hasSpawnOnDead && entity.hasPosition && entity.hasId
                   && !EnemyHelper.IsKilledByItself(entity);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var parent in entities)
            {
                var data = parent.spawnOnDead.Value;
                var enemiesToSpawn = data.EnemiesToSpawn;
                if (enemiesToSpawn == null)
                {
                    continue;
                }

                var count = data.MaxEnemiesPerOwner > 0 ? Mathf.Min(data.MaxEnemiesPerOwner, enemiesToSpawn.Count) : enemiesToSpawn.Count;
                for (var i = 0; i < count; i++)
                {
                    var direction = (Vector2)(Quaternion.Euler(0f, 0f, 360f * i / count) * Vector2.up);
                    var distance = data.SpawnDistanceFromCenter != null ? data.SpawnDistanceFromCenter.Value : 0f;

                    var child = gameContext.enemyFactory.Value.CreateEnemy(enemiesToSpawn[i].EnemyType, true);
                    child.ReplacePosition(parent.position.Value + direction * distance);
                    child.AddSpawnOnDeadParentInfo(parent.id.value, false, true, direction);
                }
            }
        }
    }
}
