/*
 * Game-context component that attaches an IPrizeCreatorView to an entity.
 */
using Entitas;

namespace RoomPrizeComponents
{
    [Game]
    public sealed class PrizeCreatorViewComponent : IComponent
    {
        public Velravex.IPrizeCreatorView View;
    }
}
