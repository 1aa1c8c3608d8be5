using Entitas;

namespace Velravex
{
    /// <summary>
    /// Single float stored on game entities as the default movement force.
    /// </summary>
    [Game]
    public sealed class MovementDefaultForceComponent : IComponent
    {
        public float Value;
    }
}
