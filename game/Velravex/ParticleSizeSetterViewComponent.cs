/*
 * Game-context component holding a ParticleSizeSetterView reference for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ParticleSizeSetterViewComponent : IComponent
    {
        public ParticleSizeSetterView Value;
    }
}
