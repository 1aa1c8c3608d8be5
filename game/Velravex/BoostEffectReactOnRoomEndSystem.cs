/*
 * When any entity gains RoomCompleted, stops the particles of every boost effect whose boost type
 * BoostHelper no longer reports as active.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
	public class BoostEffectReactOnRoomEndSystem : ReactiveSystem<GameEntity>
	{
		private readonly IGroup<GameEntity> boostEffectGroup;

		public BoostEffectReactOnRoomEndSystem(Contexts contexts) : base(contexts.game)
		{
			boostEffectGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.BoostEffectView));
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.RoomCompleted.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			// Any entity is accepted, because the collected entities only act as a signal and
			// Execute never reads them.
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (GameEntity boostEffect in boostEffectGroup.GetEntities())
			{
				if (!BoostHelper.IsBoostActive(boostEffect.boostType.Value))
				{
					boostEffect.boostEffectView.Value.Disable();
				}
			}
		}
	}
}
