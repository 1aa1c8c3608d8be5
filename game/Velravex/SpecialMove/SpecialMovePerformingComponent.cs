/*
 * Game-context flag component with no data; its presence marks a special move as being performed.
 */
using Entitas;
using Velravex.SpecialMove;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMovePerformingComponent : IComponent
    {
    }
}
