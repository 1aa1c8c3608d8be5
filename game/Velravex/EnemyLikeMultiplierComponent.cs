/*
 * Float factor applied only to loot likes, after the boost multipliers.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyLikeMultiplierComponent : IComponent
    {
        public float Value;
    }
}
