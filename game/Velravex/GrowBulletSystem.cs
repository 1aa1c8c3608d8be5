/*
 * Every frame, grows each growing bullet from its starting size and damage toward their maximums
 * over ChangeDuration seconds. The first time it sees a bullet, it records the start values from
 * the bullet's current size and damage, using 1 when either is missing, and computes the maximums
 * from the multipliers. After that, each frame it advances the elapsed time, lerps size and
 * damage, writes them back, and can destroy the bullet once growth is complete.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
	public class GrowBulletSystem : IExecuteSystem
	{
		private readonly IGroup<GameEntity> growingGroup;

		public GrowBulletSystem(Contexts contexts)
		{
			growingGroup = contexts.game.GetGroup(GameMatcher.GrowingBullet);
		}

		public void Execute()
		{
			foreach (GameEntity entity in growingGroup)
			{
				if (!entity.growingBullet.Value.MaxDefined)
				{
					DefineMaxValuesForGrowing(entity);
				}

				GrowingBulletData entityGrowingData = entity.growingBullet.Value;

				entityGrowingData.GrowingProgressDuration += Time.deltaTime;

				// A zero or negative duration makes growth complete at once; for example, a
				// duration of 2 with 0.5 s elapsed gives a progress of 0.25.
				float growingProgress = entityGrowingData.ChangeDuration > 0 ? Mathf.InverseLerp(0, entityGrowingData.ChangeDuration,
					entityGrowingData.GrowingProgressDuration) : 1f;

				float newSize = Mathf.Lerp(
					entityGrowingData.StartingSize,
					entityGrowingData.MaxSize,
					growingProgress);

				// Damage is rounded up: with a start of 10, a max of 25 and progress 0.25, the
				// lerp gives 13.75, which becomes 14.
				int newDamage = Mathf.CeilToInt(Mathf.Lerp(
					entityGrowingData.StartingDamage,
					entityGrowingData.MaxDamage,
					growingProgress));

				entity.ReplaceProjectileSize(newSize);

				if (entity.hasDamage)
				{
					entity.ReplaceDamage(newDamage, entity.damage.TargetedTeam);
				}

				entity.ReplaceGrowingBullet(entityGrowingData);

				if (entityGrowingData.ShouldDestroyOnMaxSize && growingProgress >= 1)
				{
					entity.isDestroyed = true;
				}
			}
		}

		private void DefineMaxValuesForGrowing(GameEntity growingEntity)
		{
			GrowingBulletData entityGrowingBullet = growingEntity.growingBullet.Value;

			entityGrowingBullet.StartingSize = growingEntity.hasProjectileSize ?growingEntity.projectileSize.Value : 1;

			entityGrowingBullet.StartingDamage = growingEntity.hasDamage ? growingEntity.damage.Value : 1;

			entityGrowingBullet.MaxDefined = true;

			entityGrowingBullet.MaxSize = entityGrowingBullet.StartingSize * entityGrowingBullet.SizeMultiplier;

			entityGrowingBullet.MaxDamage =
				Mathf.CeilToInt(entityGrowingBullet.StartingDamage * entityGrowingBullet.DamageMultiplier);

			if (entityGrowingBullet.ShouldNotDestroyOnHit)
			{
				growingEntity.isHittingDestroyOnHit = false;
			}
			
			growingEntity.ReplaceGrowingBullet(entityGrowingBullet);
		}
	}
}
