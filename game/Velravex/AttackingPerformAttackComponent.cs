/*
 * Flag that asks for an attack; AttackingPerformAttackSystem clears it before it checks the actor
 * and the cooldown.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingPerformAttackComponent : IComponent
    {
    }
}
