/*
 * Damage the weapon gives each attack; increasing-damage strikes are counted up from it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingDamageComponent : IComponent
    {
        public int Value;
    }
}
