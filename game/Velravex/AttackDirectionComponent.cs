/*
 * Game component that holds one Vector2, the direction of an attack.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackDirectionComponent : IComponent
    {
        public UnityEngine.Vector2 Value;
    }
}
