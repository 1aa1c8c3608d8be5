/*
 * When a room-leaving flag is added, asks the UI to show room selection for the current run,
 * unless the run has finished.
 */
using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
	public class UiRoomSelectionRefreshSystem : ReactiveSystem<GameEntity>
	{
		private readonly StateContext stateContext;

		private readonly UiContext uiContext;

		public UiRoomSelectionRefreshSystem(Contexts contexts) : base(contexts.game)
		{
			stateContext = contexts.state;
			uiContext = contexts.ui;
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.RoomLeaving.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			return true;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			// Finished means a run entity exists and has RunFinished. In every other case the
			// request is made with whatever runEntity holds, once per execution.
			var isRunCompleted = stateContext.runEntity != null && stateContext.runEntity.hasRunFinished;
			if (!isRunCompleted)
			{
				uiContext.CreateUiDataEntity().AddUiRoomSelection(stateContext.runEntity);
			}
		}
	}
}
