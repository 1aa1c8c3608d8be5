/*
 * Holds the sponsors catalog on the settings entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class SponsorsCatalogComponent : IComponent
    {
        public SponsorsCatalog Value;
    }
}
