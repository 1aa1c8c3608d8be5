/*
 * Entitas game-context component that attaches an AffectingOverTimeData to an entity as its
 * over-time effect settings.
 */
using Entitas;
using Velravex.Data;

namespace Velravex.AffectingOverTime
{
    [Game]
    public sealed class AffectingOverTimeComponent : IComponent
    {
        public AffectingOverTimeData Value;
    }
}
