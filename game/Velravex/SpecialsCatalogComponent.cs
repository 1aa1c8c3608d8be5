/*
 * Entitas state component holding the specials catalog, added by its RegisterSettings.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class SpecialsCatalogComponent : IComponent
    {
        public SpecialsCatalog Value;
    }
}
