/*
 * Dash entity settings; DashPerformSystem reads Duration and MovementForceMultiplier to run each
 * dash.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DashComponent : IComponent
    {
        public float Duration;
        public float MovementForceMultiplier;
        public int CollisionLayer;
        public float StopAnimationOffset;
        public float DashWindowDuration;
        public float DashErrorWindow;
    }
}
