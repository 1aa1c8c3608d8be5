/*
 * Game flag; with it, AimingUpdateAimPositionSystem also turns the attacking view.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AimingActorUpdateViewAllowedComponent : IComponent
    {
    }
}
