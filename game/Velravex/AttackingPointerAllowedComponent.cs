/*
 * Weapon flag recomputed each frame by AttackingPointerUpdateSystem; it controls whether the
 * weapon's pointer is shown.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingPointerAllowedComponent : IComponent
    {
    }
}
