/*
 * Blessing machine state: whether it is used up and which boost it grants.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BlessingMachineComponent : IComponent
    {
        public bool IsDepleted;
        public BoostType BoostType;
    }
}
