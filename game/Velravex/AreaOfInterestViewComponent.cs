/*
 * Game component holding the IAreaOfInterestView that shows an area's player count.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AreaOfInterestViewComponent : IComponent
    {
        public IAreaOfInterestView Value;
    }
}
