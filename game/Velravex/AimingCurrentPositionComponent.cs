/*
 * Weapon's aim point, set to the target's position and removed without a target.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AimingCurrentPositionComponent : IComponent
    {
        public UnityEngine.Vector2 Value;
    }
}
