/*
 * A pattern root's factors: velocity always scales the projectile, while range scales only when
 * UseRangeMultiplier is set.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackPatternValuesMultiplierComponent : IComponent
    {
        public float VelocityMultiplier;
        public bool UseRangeMultiplier;
        public float RangeMultiplier;
    }
}
