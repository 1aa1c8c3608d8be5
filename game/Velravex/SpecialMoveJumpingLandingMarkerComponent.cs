/*
 * A sealed, empty Game marker whose using directive lets it name IComponent without qualification.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialMoveJumpingLandingMarkerComponent : IComponent
    {
    }
}
