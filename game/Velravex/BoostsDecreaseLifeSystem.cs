/*
 * On room completion, asks BoostHelper to shorten the lifetime of the active boosts.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
	public class BoostsDecreaseLifeSystem : ReactiveSystem<GameEntity>
	{
		public BoostsDecreaseLifeSystem(Contexts contexts) : base(contexts.game)
		{
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.RoomCompleted.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			return entity.isRoomCompleted;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (var entity in entities)
			{
				BoostHelper.DecreaseActiveBoostsLifeTime();
			}
		}
	}
}
