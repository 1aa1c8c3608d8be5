/*
 * Seconds of invisibility left; while positive the entity is not a valid target.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingInvisibleTimerComponent : IComponent
    {
        public float Value;
    }
}
