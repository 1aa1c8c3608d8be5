/*
 * Team-targeted component carrying PoisonSpreadingData, with its per-tick damage and over-time
 * settings.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PoisonSpreadingComponent : TeamTargetedComponent
    {
        public PoisonSpreadingData Value;
    }
}
