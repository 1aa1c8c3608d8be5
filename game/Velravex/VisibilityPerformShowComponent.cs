/*
 * ShowPosition becomes the entity's Position when VisibilityPerformChangeSystem handles the show.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VisibilityPerformShowComponent : IComponent
    {
        public UnityEngine.Vector2 ShowPosition;
    }
}
