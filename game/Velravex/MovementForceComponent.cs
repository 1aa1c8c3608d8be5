using Entitas;

namespace Velravex
{
    /// <summary>
    /// Base force that MovementHelper scales by force multipliers to get the current force.
    /// </summary>
    [Game]
    public sealed class MovementForceComponent : IComponent
    {
        public float Value;
    }
}
