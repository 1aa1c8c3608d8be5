/*
 * Marks a boomerang with the id of the weapon that threw it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoomerangComponent : IComponent
    {
        public int CreatingWeaponId;
    }
}
