/*
 * Reacts to prize creators gaining a view. For each creator not yet ready, if the current room's
 * reward handler is an IRoomFinishPrizeHandler, that handler builds the prize into the view. Every
 * creator is then flagged ready, whether or not a prize was built.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once a prize creator's view exists, a handler that builds its prize inside the view does so;
    /// the creator is then ready.
    /// </summary>
    public class RoomPrizeCreatorReadySystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public RoomPrizeCreatorReadySystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.PrizeCreatorView.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // The ready check keeps a replaced view from building a second prize.
            return entity.hasPrizeCreatorView && !entity.isPrizeCreatorReady;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // When there is no room entity, no prize is built, but creators are still marked
            // ready.
            var room = gameContext.roomEntity;
            foreach (var creator in entities)
            {
                if (room != null && room.hasRoomReward && room.roomReward.Handler is IRoomFinishPrizeHandler handler)
                {
                    handler.CreatePrize(creator.prizeCreatorView.View, room);
                }

                creator.isPrizeCreatorReady = true;
            }
        }
    }
}
