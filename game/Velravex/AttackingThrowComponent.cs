/*
 * Game-context component that holds a velocity and a maximum height.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingThrowComponent : IComponent
    {
        public float Velocity;
        public float MaxHeight;
    }
}
