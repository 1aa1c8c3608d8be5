/*
 * Marks a game entity as controllable and keeps its controller's id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ControllableComponent : IComponent
    {
        public int ControllerId;
    }
}
