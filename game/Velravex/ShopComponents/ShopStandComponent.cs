/*
 * Shop stand data whose Items the pickup handler checks after each sale.
 */
using Entitas;

namespace Velravex.ShopComponents
{
    [Game]
    public sealed class ShopStandComponent : IComponent
    {
        public Velravex.ShopStand Value;
    }
}
