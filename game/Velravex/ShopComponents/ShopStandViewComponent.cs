/*
 * Game component linking an entity to its shop stand view.
 */
using Entitas;

namespace Velravex.ShopComponents
{
    [Game]
    public sealed class ShopStandViewComponent : IComponent
    {
        public Velravex.View.ShopStandView Value;
    }
}
