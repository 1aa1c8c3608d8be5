/*
 * Fraction of maximum health a player gets back on waking up.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedHpFractionAfterWakeUpComponent : IComponent
    {
        public float Value;
    }
}
