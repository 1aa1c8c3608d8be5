/*
 * Game-context component holding a Unity GameObject reference for each entity.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class HitOnCollisionEffectComponent : IComponent
    {
        public GameObject Value;
    }
}
