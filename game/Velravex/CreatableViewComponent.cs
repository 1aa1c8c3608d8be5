/*
 * Game component holding an entity's ICreatableView reference.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CreatableViewComponent : IComponent
    {
        public ICreatableView Value;
    }
}
