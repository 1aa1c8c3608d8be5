/*
 * State component through which ShopSettings registers itself on an entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class ShopSettingsComponent : IComponent
    {
        public ShopSettings Value;
    }
}
