/*
 * Game-context data: seconds left before destruction and whether the countdown has begun.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game]
    public sealed class DestroyDelayComponent: IComponent
    {
        public float DurationToDestroy;

        public bool DestroyingStarted;
    }
}
