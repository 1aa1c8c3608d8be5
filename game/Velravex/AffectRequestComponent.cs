/*
 * Game component pairing an attack (Owner) with its target, possibly null.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AffectRequestComponent : IComponent
    {
        public GameEntity Owner;
        public GameEntity Target;
    }
}
