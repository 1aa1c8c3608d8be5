/*
 * Length of a cooldown that CooldownUpdateSystem counts elapsed time up to.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownTimeComponent : IComponent
    {
        public float Value;
    }
}
