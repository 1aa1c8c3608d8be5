/*
 * Components that hold a room's spawning state: enemy types generated for every wave, the wave
 * count, the index of the next wave and a flag that asks for that wave. A feature then runs four
 * systems in this fixed order: activate, decide on the next wave, spawn, and
 * EnemiesSpawningCreateEnemiesSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemiesSpawningCurrentWaveIndexComponent : IComponent
    {
        public int Value;
    }

    [Game]
    public sealed class EnemiesSpawningSpawnNextWaveComponent : IComponent
    {
    }

    [Game]
    public sealed class EnemiesSpawningDataComponent : IComponent
    {
        public SpawnStrategySettings EnemiesSpawningStrategy;
        /// <summary>
        /// Outer list is indexed by wave. Each inner list holds the enemy types for that wave, with
        /// normal enemies first and then elites.
        /// </summary>
        public List<List<EnemyType>> AllEnemies;
        public int EnemiesSpawningWavesCount;
    }

    public sealed class EnemiesSpawningSystems : Feature
    {
        public EnemiesSpawningSystems(Contexts contexts) : base("EnemiesSpawning")
        {
            Add(new EnemiesSpawningActivateSystem(contexts));
            Add(new EnemiesSpawningDecideOnNextWaveSystem(contexts));
            Add(new EnemiesSpawningSpawnSystem(contexts));
            Add(new EnemiesSpawningCreateEnemiesSystem(contexts));
        }
    }
}
