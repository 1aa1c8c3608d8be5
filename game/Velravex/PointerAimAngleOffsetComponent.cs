/*
 * Game component with one float Value used as an aim angle offset.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PointerAimAngleOffsetComponent : IComponent
    {
        public float Value;
    }
}
