/*
 * Game component that holds one float, the time elapsed of the attacking delay.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingDelayElapsedTimeComponent : IComponent
    {
        public float Value;
    }
}
