/*
 * Game component holding one float Value for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackAimPositionAngleOffsetComponent : IComponent
    {
        public float Value;
    }
}
