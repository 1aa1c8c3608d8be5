/*
 * Team-targeted game component holding a float pushing force Value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PushingForceComponent : TeamTargetedComponent
    {
        public float Value;
    }
}
