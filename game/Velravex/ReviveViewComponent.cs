/*
 * Game-context component that links an entity to an IReviveView.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReviveViewComponent : IComponent
    {
        public IReviveView Value;
    }
}
