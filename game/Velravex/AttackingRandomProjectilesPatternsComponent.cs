/*
 * Game-context component that holds a list of ProjectileAttackPattern values.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingRandomProjectilesPatternsComponent : IComponent
    {
        public List<ProjectileAttackPattern> Value;
    }
}
