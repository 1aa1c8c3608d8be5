/*
 * Marks an entity as an attack and holds the attack type of the weapon that made it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackComponent : IComponent
    {
        public AttackType Value;
    }
}
