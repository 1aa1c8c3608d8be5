/*
 * Game component storing a single entity id in its LastTargetId field.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AffectingLastTargetComponent : IComponent
    {
        public int LastTargetId;
    }
}
