using Entitas;

namespace Velravex
{
    /// <summary>
    /// Fieldless flag component; its presence alone is the signal.
    /// </summary>
    [Game]
    public sealed class MovementChangeDirectionOnHitComponent : IComponent
    {
    }
}
