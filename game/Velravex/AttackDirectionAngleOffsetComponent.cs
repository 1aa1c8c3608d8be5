/*
 * Game component that holds one float, the offset angle of an attack's direction.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackDirectionAngleOffsetComponent : IComponent
    {
        public float Value;
    }
}
