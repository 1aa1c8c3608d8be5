/*
 * Game-context component pairing an int actor id with an IndicatorType value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class IndicatorComponent : IComponent
    {
        public int TargetActorId;
        public IndicatorType Type;
    }
}
