/*
 * Game component that holds one float, the attacking delay.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingDelayComponent : IComponent
    {
        public float Value;
    }
}
