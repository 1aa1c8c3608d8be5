/*
 * Game-context component holding an IBarrelPositionView reference for an entity.
 */
using Entitas;

namespace Velravex.WeaponViewComponents
{
    [Game]
    public sealed class BarrelPositionViewComponent : IComponent
    {
        public Velravex.IBarrelPositionView Value;
    }
}
