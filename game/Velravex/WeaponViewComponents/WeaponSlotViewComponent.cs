/*
 * Game-context component holding an IWeaponSlotView reference for an entity.
 */
using Entitas;

namespace Velravex.WeaponViewComponents
{
    [Game]
    public sealed class WeaponSlotViewComponent : IComponent
    {
        public Velravex.IWeaponSlotView Value;
    }
}
