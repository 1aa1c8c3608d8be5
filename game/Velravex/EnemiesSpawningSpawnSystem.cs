/*
 * When a room with spawning data gains the spawn-next-wave flag, this system clears the flag and
 * then acts on the stored wave index. It either marks the room spawn-complete, once every wave has
 * been used, or spawns the current wave and advances the index. Each enemy of the wave is placed
 * at a spawning point through SpawningHelper.CreateSpawning.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public class EnemiesSpawningSpawnSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;
        private readonly GameGeneralSettings generalSettings;

        public EnemiesSpawningSpawnSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
            generalSettings = contexts.state.settingsEntity.gameGeneralSettings.Value;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.EnemiesSpawningSpawnNextWave.Added());
        }

        protected override bool Filter(GameEntity entity) => entity.hasEnemiesSpawningData;

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (GameEntity e in entities)
            {
                // Clearing the flag first means that setting it again later counts as a new Added
                // event, which runs this system for the next wave.
                e.isEnemiesSpawningSpawnNextWave = false;
                int wavesCount = e.enemiesSpawningData.EnemiesSpawningWavesCount;
                int waveIndex = e.enemiesSpawningCurrentWaveIndex.Value;

                // For example, with a wave count of 3, indices 0, 1 and 2 spawn, and the fourth
                // request sees index 3 and completes the room. A wave count of 0 completes the
                // room on the first request.
                if (waveIndex > wavesCount - 1)
                {
                    e.isRoomSpawnCompleted = true;
                    continue;
                }

                SpawnEnemiesWave(e, waveIndex);
                waveIndex++;
                e.ReplaceEnemiesSpawningCurrentWaveIndex(waveIndex);
            }
        }

        private void SpawnEnemiesWave(GameEntity room, int waveIndex)
        {
            EnemiesSpawningDataComponent roomEnemiesSpawningData = room.enemiesSpawningData;
            //Check room spawning points
            List<Vector2> spawningPoints = room.roomEnemiesSpawningPoints.Value.Select(x => x.position).ToList();

            List<List<EnemyType>> roomEnemies = roomEnemiesSpawningData.AllEnemies;

            if (roomEnemies.HasIndex(waveIndex))
            {
                // The points and types come from new lists built by ToList, so the picks below
                // never touch the stored wave data or the room's points.
                List<EnemyType> waveEnemies = roomEnemies[waveIndex].WithRandomOrder().ToList();
                var amountOfEnemies = roomEnemies[waveIndex].Count;
                for (var i = 0; i < amountOfEnemies; i++)
                {
                    var randomSpawningPoint = spawningPoints.GetRandomElementFromList(true);
                    var randomEnemyType = waveEnemies.GetRandomElementFromList(true);
                    
                    SpawningHelper.CreateSpawning(randomSpawningPoint, randomEnemyType);
                }
            }
        }
    }
}
