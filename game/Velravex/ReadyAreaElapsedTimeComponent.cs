/*
 * Seconds the area has held its all-ready state; resets on every change.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReadyAreaElapsedTimeComponent : IComponent
    {
        public float Value;
    }
}
