/*
 * Seconds into the multiplier change, advanced by Time.deltaTime every frame.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FollowingPositionOffsetMultiplierChangeElapsedTimeComponent : IComponent
    {
        public float Value;
    }
}
