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
	}
}
