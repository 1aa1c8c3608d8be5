using Entitas;

namespace Velravex
{
    /// <summary>
    /// Flag component with no fields; only its presence on an entity matters.
    /// </summary>
    [Game]
    public sealed class MovableComponent : IComponent
    {
    }
}
