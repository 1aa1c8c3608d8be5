/*
 * Game component holding a view that runs its own destroy handling.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DestroyableViewComponent : IComponent
    {
        public DestroyableView Value;
    }
}
