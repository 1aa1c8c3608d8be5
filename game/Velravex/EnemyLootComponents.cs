/*
 * Loot chance components: an enemy's base chance for each drop roll, and the extra heart-drop
 * chance held by bonus entities.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyDropProbabilityComponent : IComponent
    {
        public float Value;
    }

    [Game]
    public sealed class HeartDropExtraProbabilityComponent : IComponent
    {
        public float Value;
    }
}
