/*
 * Game-context component holding a WeaponView reference for an entity.
 */
using Entitas;

namespace Velravex.WeaponViewComponents
{
    [Game]
    public sealed class WeaponViewPrefabComponent : IComponent
    {
        public WeaponView Value;
    }
}
