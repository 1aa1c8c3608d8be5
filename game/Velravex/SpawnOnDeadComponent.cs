/*
 * Holds the spawn-on-dead data that SpawnOnDeadSpawnEnemiesSystem reads when the entity dies.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpawnOnDeadComponent : IComponent
    {
        public Data.SpawnOnDeadData Value;
    }
}
