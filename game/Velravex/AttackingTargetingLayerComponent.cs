/*
 * Game-context component that holds a Unity LayerMask for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingTargetingLayerComponent : IComponent
    {
        public UnityEngine.LayerMask Value;
    }
}
