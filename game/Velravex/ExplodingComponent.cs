/*
 * Explosion state: false while pending after ExplodingHelper sets it, true once
 * ExplodingExplodeSystem fires it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ExplodingComponent : IComponent
    {
        public bool Exploded;
    }
}
