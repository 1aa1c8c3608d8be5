/*
 * Stores the id of the controllable entity this dash lock refers to.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ControllingDashLockComponent : IComponent
    {
        public int ControllableEntityId;
    }
}
