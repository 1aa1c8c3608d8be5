/*
 * Game-context component holding a GameObject; ViewDestroySystem deactivates views of entities
 * having it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewPrefabComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
