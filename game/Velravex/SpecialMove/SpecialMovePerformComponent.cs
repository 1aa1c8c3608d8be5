/*
 * Game-context flag component with no data; its presence requests that a special move be
 * performed.
 */
using Entitas;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMovePerformComponent : IComponent
    {
    }
}
