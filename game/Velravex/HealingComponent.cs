/*
 * A healing amount, carried with the team targeting inherited from TeamTargetedComponent.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealingComponent : TeamTargetedComponent
    {
        public int Value;
    }
}
