/*
 * Holds the StunData of a stun effect; the base type is TeamTargetedComponent.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class StunAffectComponent : TeamTargetedComponent
    {
        public StunData Value;
    }
}
