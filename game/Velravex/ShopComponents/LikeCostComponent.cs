/*
 * Like cost of a shop stand; when it is absent, the pickup handler charges nothing.
 */
using Entitas;

namespace Velravex.ShopComponents
{
    [Game]
    public sealed class LikeCostComponent : IComponent
    {
        public int Value;
    }
}
