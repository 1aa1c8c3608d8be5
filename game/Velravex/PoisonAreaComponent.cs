/*
 * Team-targeted game component holding PoisonAreaData and its effect area settings.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PoisonAreaComponent : TeamTargetedComponent
    {
        public PoisonAreaData Value;
    }
}
