/*
 * Flag set each frame by AutoAttackingRequestAttackSystem when auto attacking may fire.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AutoAttackAllowedComponent : IComponent
    {
    }
}
