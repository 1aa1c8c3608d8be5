/*
 * Game-context component that attaches a SpecialMoveData to an entity.
 */
using Entitas;
using Velravex.Data;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMoveComponent : IComponent
    {
        public SpecialMoveData Value;
    }
}
