using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Once every living player has gone through an exit, the room is being left (the room vote, or in the final
    /// room the run-completed screen, follows).
    /// </summary>
    public class RoomMarkLeavingSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> livingPlayersGroup;

        public RoomMarkLeavingSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            livingPlayersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player)
                .NoneOf(GameMatcher.HealthDead, GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            // A player's death counts too: the others may all be out already.
            return context.CreateCollector(GameMatcher.ActorExitRoom.Added(), GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasPlayer && (entity.isActorExitRoom || entity.isHealthDead);
        }

        protected override void Execute(List<GameEntity> entities)
        {
            if (livingPlayersGroup.count == 0)
            {
                return;
            }

            foreach (var player in livingPlayersGroup)
            {
                if (!player.isActorExitRoom)
                {
                    return;
                }
            }

            gameContext.roomEntity.isRoomLeaving = true;
        }
    }
}
