/*
 * Game component holding a daze area's bar view, fed timer over max.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedViewComponent : IComponent
    {
        public IDazedView Value;
    }
}
