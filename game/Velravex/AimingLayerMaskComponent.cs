/*
 * Game component holding a Unity LayerMask value for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AimingLayerMaskComponent : IComponent
    {
        public UnityEngine.LayerMask Value;
    }
}
