/*
 * Game-context component storing a single float multiplier value on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyFameMultiplierComponent : IComponent
    {
        public float Value;
    }
}
