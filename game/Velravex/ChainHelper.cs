using System.Linq;
using UnityEngine;

namespace Velravex
{
	public static class ChainHelper
	{
		/// <summary>
		/// Returns the nearest living enemy that has not been hit yet, can be seen from the attack
		/// and lies within ChainMaxDistance, or null.
		/// </summary>
		public static GameEntity GetChainTarget(GameEntity attackEntity)
		{
			var targetPosition  = attackEntity.position.Value;
			var enemyCandidates = Contexts.sharedInstance.game.GetEntitiesWithTeam(Team.Enemies);
			var chainData       = attackEntity.chain.ChainData;
			var maxDistance     = chainData.ChainMaxDistance;

			GameEntity closestEnemy =
				enemyCandidates.Where(x => !attackEntity.chain.AlreadyUsedTargets.Contains(x.id.value)
				                           &&
				                           !TargetingHelper.IsSomethingBlockingView(targetPosition, x.position.Value,
					                           attackEntity.chain
					                                       .ChainBlockingLayer,
					                           maxDistance)
				                           && !x.isHealthDead && x.hasEnemy)
							   .OrderBy(x => Vector2.SqrMagnitude(targetPosition - x.position.Value))
							   .FirstOrDefault();

			// Distance equal to maxDistance counts as out of range.
			if (closestEnemy is null || Vector2.Distance(targetPosition, closestEnemy.position.Value) >= maxDistance)
			{
				return null;
			}

			return closestEnemy;
		}

		/// <summary>
		/// An attack with chains left goes on from the hit target (now used) to its chain target, and has one
		/// chain less; false when it has none left or there is no chain target.
		/// </summary>
		public static bool TryChain(GameEntity attack, GameEntity hitTarget)
		{
			if (!attack.hasChain || attack.chain.LeftChains <= 0 || !attack.hasTranslationToPoint)
			{
				return false;
			}

			attack.chain.AlreadyUsedTargets.Add(hitTarget.id.value);
			var next = GetChainTarget(attack);
			if (next == null)
			{
				return false;
			}

			attack.ReplaceChain(attack.chain.ChainData, attack.chain.LeftChains - 1, attack.chain.ChainBlockingLayer,
				attack.chain.AlreadyUsedTargets);
			AttackHelper.RedirectProjectile(attack, next.position.Value);
			return true;
		}
	}
}
