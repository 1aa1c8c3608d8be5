/*
 * Game component that holds one float, the angle of the attacking cone.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingConeAngleComponent : IComponent
    {
        public float Value;
    }
}
