/*
 * Game component holding AffectingAreaData; with it, attacks hit everything within the area's
 * range.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AffectingAreaComponent : IComponent
    {
        public AffectingAreaData Value;
    }
}
