/*
 * Game flag; AimingUpdateAimPositionSystem only processes attacking actors that carry it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AimingActorAimAllowedComponent : IComponent
    {
    }
}
