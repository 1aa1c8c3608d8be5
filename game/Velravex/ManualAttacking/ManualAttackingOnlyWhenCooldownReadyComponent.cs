/*
 * Game-context flag component with no data; its presence limits manual attacking to times when the
 * cooldown is ready.
 */
using Entitas;

namespace Velravex.ManualAttacking
{
    [Game]
    public sealed class ManualAttackingOnlyWhenCooldownReadyComponent : IComponent
    {
    }
}
