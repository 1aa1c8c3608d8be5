/*
 * Game-context component holding a GameObject reference for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewInstanceComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
