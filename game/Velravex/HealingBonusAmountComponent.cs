/*
 * Added to every positive health change the entity receives, before health is clamped.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealingBonusAmountComponent : IComponent
    {
        public int Value;
    }
}
