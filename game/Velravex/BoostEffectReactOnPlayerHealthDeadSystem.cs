/*
 * Hides or shows a player's boost particle effect as the player's HealthDead flag is set or
 * cleared. Collected players are matched by owner id against the entities carrying a
 * BoostEffectView; the match is disabled while the player is dead and enabled otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
	public class BoostEffectReactOnPlayerHealthDeadSystem : ReactiveSystem<GameEntity>
	{
		private readonly IGroup<GameEntity> boostEffectGroup;

		public BoostEffectReactOnPlayerHealthDeadSystem(Contexts contexts) : base(contexts.game)
		{
			boostEffectGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.BoostEffectView));
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.HealthDead.AddedOrRemoved());
		}

		protected override bool Filter(GameEntity entity)
		{
			return entity.hasPlayer;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			GameEntity[] boostEffects = boostEffectGroup.GetEntities();

			foreach (GameEntity playerEntity in entities)
			{
				// Only the first effect owned by this player is switched, and a player with no
				// effect entity is skipped.
				GameEntity boostEffect = boostEffects.FirstOrDefault(e => e.owner.OwnerId == playerEntity.id.value);

				if (boostEffect != null)
				{
					if (playerEntity.isHealthDead)
					{
						boostEffect.boostEffectView.Value.Disable();
					}
					else
					{
						boostEffect.boostEffectView.Value.Enable();
					}
				}
			}
		}
	}
}
