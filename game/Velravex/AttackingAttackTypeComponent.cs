/*
 * The weapon's attack type; with None or Body, AttackingPerformAttackSystem makes no attack.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingAttackTypeComponent : IComponent
    {
        public AttackType Value;
    }
}
