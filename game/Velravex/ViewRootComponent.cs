/*
 * Game-context component holding an IViewRoot reference for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewRootComponent : IComponent
    {
        public IViewRoot Value;
    }
}
