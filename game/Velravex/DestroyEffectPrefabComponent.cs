/*
 * Game component holding a single GameObject prefab reference.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DestroyEffectPrefabComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
