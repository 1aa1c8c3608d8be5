using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When the entrance activates, every player not yet in the room enters it. It runs after the room's initial
    /// enemies are made, so the boss presentation finds its boss.
    /// </summary>
    public class RoomMarkPlayersEnteredSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> playersGroup;

        public RoomMarkPlayersEnteredSystem(Contexts contexts) : base(contexts.game)
        {
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomEntranceActivate.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomEntranceActivate;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // The flag's setter leaves a player already in the room as it is.
            foreach (var player in playersGroup.GetEntities())
            {
                player.isActorEnteredRoom = true;
            }
        }
    }
}
