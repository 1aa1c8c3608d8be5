/*
 * Prefab GameObject used for targeting marker views.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingMarkerViewPrefabComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
