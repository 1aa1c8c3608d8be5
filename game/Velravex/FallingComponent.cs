/*
 * Fall speed in height units per second, scaled by frame time each update.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FallingComponent : IComponent
    {
        public float Velocity;
    }
}
