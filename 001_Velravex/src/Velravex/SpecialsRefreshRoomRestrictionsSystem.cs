using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Refills the per-room uses of every special when a room activates.
    /// </summary>
    public class SpecialsRefreshRoomRestrictionsSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> usagesInRoomGroup;

        public SpecialsRefreshRoomRestrictionsSystem(Contexts contexts) : base(contexts.game)
        {
            usagesInRoomGroup = contexts.game.GetGroup(GameMatcher.SpecialUsagesInRoom);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomActivated.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomActivated;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var special in usagesInRoomGroup.GetEntities())
            {
                special.ReplaceSpecialUsagesInRoom(special.specialUsagesInRoom.Max, special.specialUsagesInRoom.Max);
            }
        }
    }
}
