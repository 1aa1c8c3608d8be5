/*
 * Game-context component holding an InfoBubbleView reference for an entity.
 */
using Entitas;

namespace Velravex.WeaponViewComponents
{
    [Game]
    public sealed class NoWeaponViewComponent : IComponent
    {
        public Velravex.InfoBubbleView Value;
    }
}
