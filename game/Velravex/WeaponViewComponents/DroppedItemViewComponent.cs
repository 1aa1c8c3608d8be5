/*
 * Game-context component holding a DroppedItemView reference for an entity.
 */
using Entitas;

namespace Velravex.WeaponViewComponents
{
    [Game]
    public sealed class DroppedItemViewComponent : IComponent
    {
        public Velravex.DroppedItemView Value;
    }
}
