/*
 * Time a cooldown has run, capped by CooldownUpdateSystem at its cooldown time.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownElapsedTimeComponent : IComponent
    {
        public float Value;
    }
}
