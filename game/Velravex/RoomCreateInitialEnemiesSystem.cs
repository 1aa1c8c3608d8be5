/*
 * Spawns the starting enemies of generated mini-boss and boss rooms when the room component is
 * added. Each enemy is built through the enemy factory, deactivated right away so it waits for
 * room activation, and placed on the room's enemy spawning points in order. The enemies come from
 * the current map node: boss room settings list them explicitly, and otherwise one random type is
 * picked that fits both the room's rank and the enemies the level allows for that row.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    public class RoomCreateInitialEnemiesSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly StateContext stateContext;

        public RoomCreateInitialEnemiesSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Room.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.room.IsGenerated && entity.room.Type is RoomType.MiniBoss or RoomType.Boss;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var roomEntity in entities)
            {
                var initialEnemies = GetEnemiesToCreate(roomEntity);
                for (var enemyIndex = 0; enemyIndex < initialEnemies.Count; enemyIndex++)
                {
                    var enemySettings = initialEnemies[enemyIndex];
                    var enemyEntity = gameContext.enemyFactory.Value.CreateEnemy(enemySettings, false);
                    EnemyHelper.DeactivateEnemy(enemyEntity);

                    var spawnPoints = gameContext.roomEntity.roomEnemiesSpawningPoints.Value;
                    // Enemies beyond the number of spawn points share the last point: with two
                    // points, enemies 0 and 1 get their own points and enemy 2 reuses point 1.
                    var spawnPoint = enemyIndex >= spawnPoints.Count ? spawnPoints.Last() : spawnPoints[enemyIndex];
                    enemyEntity.ReplacePosition(spawnPoint.position);
                }
            }
        }

        private List<IEnemySettings> GetEnemiesToCreate(GameEntity entity)
        {
            var mapNode = stateContext.runEntity.runCurrentMapNode.Value;
            var roomSettings = mapNode.Room;

            var catalog = stateContext.settingsEntity.enemiesCatalog.Value;

            //return boss settings
            if (roomSettings is BossRoomSettings bossSettings)
            {
                // Each listed key is mapped through the catalog, so the number and order of
                // spawned enemies follow the boss settings list.
                return bossSettings.InitialEnemies.Select(x => catalog.Enemies[x]).ToList();
            }

            var possibleTypes = stateContext.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().GetPossibleEnemies(mapNode.Row);
            var roomRank = RoomHelper.RoomTypeToRank(entity.room.Type);
            var allEnemies = catalog.GetAllEnemiesTypesForRank(roomRank);
            // Only types in both the rank list and the row's allowed list can be chosen, and
            // exactly one of them is returned.
            var intersection = allEnemies.Intersect(possibleTypes);
            var enemiesToSpawn = intersection.ToList().GetRandomElementFromList();

            return new List<IEnemySettings>
            {
                catalog.Enemies[enemiesToSpawn]
            };
        }
    }
}
