/*
 * Sends a room counter HUD request for each entity that gains CounterReward or RoomCompleted.
 */
using Entitas;
using System.Collections.Generic;
using Velravex.Ui;

namespace Velravex
{
	public class UiRoomCounterHudRefreshSystem : ReactiveSystem<GameEntity>
	{
		private readonly UiContext uiContext;

		public UiRoomCounterHudRefreshSystem(Contexts contexts) : base(contexts.game)
		{
			uiContext = contexts.ui;
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			// Built by hand to watch two groups, each on Added. An entity that enters both groups
			// is collected only once.
			return new Collector<GameEntity>(
				new[] { context.GetGroup(GameMatcher.CounterReward), context.GetGroup(GameMatcher.RoomCompleted) },
				new[] { GroupEvent.Added, GroupEvent.Added });
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (var entity in entities)
			{
				// A counter reward entity without the room-completed flag gives isSingleRoom true;
				// a completed room gives false.
				var isSingleRoom = !entity.isRoomCompleted;
				uiContext.CreateUiDataEntity().AddUiRoomCounterHud(entity, isSingleRoom);
			}
		}
	}
}
