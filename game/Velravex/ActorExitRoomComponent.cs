/*
 * Game-context flag component with no fields; only its presence counts.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ActorExitRoomComponent : IComponent
    {
    }
}
