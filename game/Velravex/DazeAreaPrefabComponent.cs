/*
 * Game component holding the prefab used for a dazed player's area.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazeAreaPrefabComponent : IComponent
    {
        public UnityEngine.GameObject Value;
    }
}
