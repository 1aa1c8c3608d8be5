/*
 * Game-context component holding the MerchantView linked to an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MerchantViewComponent : IComponent
    {
        public MerchantView Value;
    }
}
