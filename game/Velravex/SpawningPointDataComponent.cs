/*
 * Holds the enemy type that a spawning point made by SpawningHelper.CreateSpawning stands for.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpawningPointDataComponent : IComponent
    {
        public SpawningPointData Value;
    }
}
