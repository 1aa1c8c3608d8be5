/*
 * Seconds an aura has left, counted down each frame by AuraUpdateLeftDurationSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AuraLeftDurationComponent : IComponent
    {
        public float Value;
    }
}
