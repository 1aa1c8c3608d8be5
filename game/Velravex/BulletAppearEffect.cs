/*
 * Spawns a one-off appear effect at a bullet's position when the bullet view is created, rotated
 * toward the point its owner is moving to. The owner is the root entity the bullet follows, or
 * else the bullet itself. Without a translation target the direction is a zero vector.
 */
using UnityEngine;

namespace Velravex
{
    public class BulletAppearEffect : MonoBehaviour, ICreatableView
    {
        [SerializeField] private GameObject appearEffectPrefab;

        public void DoSpecialCreate()
        {
            var gameContext = Contexts.sharedInstance.game;
            var bulletEntity = gameContext.TryGetGameEntityFromObject(gameObject, true);
            var bulletPosition = (Vector2)transform.position;

            // A bullet that follows a root takes its heading from that root entity, not from its
            // own movement.
            var ownerEntity = bulletEntity.hasFollowingRoot
                ? gameContext.GetEntityWithId(bulletEntity.followingRoot.EntityId)
                : bulletEntity;

            var targetPosition =
                ownerEntity.hasTranslationToPoint ? ownerEntity.translationToPoint.EndPoint : bulletPosition;
            var directionToTarget = (targetPosition - bulletPosition).normalized;
            var expectedEulerAngle = new Vector3(0, 0, directionToTarget.DirectionToAngle());

            var effect = gameContext.CreateDummyView(appearEffectPrefab, bulletPosition);
            effect.AddViewCreateRotation(expectedEulerAngle);
        }
    }
}
