/*
 * Flags the room as failed when a player's death leaves every player dead and without automatic
 * revive protection.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

namespace Velravex
{
    public class RoomMarkFailedSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> playersGroup;

        public RoomMarkFailedSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            playersGroup = gameContext.GetGroup(GameMatcher.Player);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.HealthDead.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasPlayer;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // A dead player who still has revive protection keeps the room from failing; if the
            // player group is empty, All returns true and the room is marked failed.
            if (playersGroup.AsEnumerable().All(player => player.isHealthDead && !player.hasDazedAutoReviveProtection))
            {
                gameContext.roomEntity.isRoomFailed = true;
            }
        }
    }
}
