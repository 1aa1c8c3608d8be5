/*
 * Game-context component that holds one ProjectileAttackPattern for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingProjectilesPatternComponent : IComponent
    {
        public ProjectileAttackPattern Value;
    }
}
