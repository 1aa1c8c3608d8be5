/*
 * Weapon range; the pointer system handles only weapons that carry it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingRangeComponent : IComponent
    {
        public float Value;
    }
}
