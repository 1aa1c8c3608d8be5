/*
 * Game component requesting a bullet: its spawn data, owner id, and origin and destination points.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpawnBulletRequestComponent : IComponent
    {
        public BulletSpawnData BulletData;
        public int OwnerId;
        public UnityEngine.Vector2 OriginPosition;
        public UnityEngine.Vector2 DestinationPosition;
    }
}
