/*
 * Marks an armed actor; WeaponEntityId is the entity id of its weapon.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingActorComponent : IComponent
    {
        public int WeaponEntityId;
    }
}
