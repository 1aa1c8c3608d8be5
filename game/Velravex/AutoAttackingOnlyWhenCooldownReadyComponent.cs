/*
 * Flag: the actor auto attacks only while its weapon cooldown is ready.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AutoAttackingOnlyWhenCooldownReadyComponent : IComponent
    {
    }
}
