using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialMoveJumpingLandingMarkerComponent : IComponent
    {
    }
}
