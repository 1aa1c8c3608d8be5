/*
 * Game-context component holding an entity's GameObject, which ViewDestroySystem unlinks and
 * removes.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class ViewComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
