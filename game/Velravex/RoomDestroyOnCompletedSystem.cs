/*
 * When an entity is flagged as room completed, every entity tagged to be destroyed on room
 * completion is marked destroyed.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    public class RoomDestroyOnCompletedSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> onCompletedDestroyGroup;

        public RoomDestroyOnCompletedSystem(Contexts contexts) : base(contexts.game)
        {
            onCompletedDestroyGroup = contexts.game.GetGroup(GameMatcher.DestroyOnRoomCompleted);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Checks the flag again, so a completion flag that was added and then removed before
            // this system ran destroys nothing.
            return entity.isRoomCompleted;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in onCompletedDestroyGroup)
            {
                e.isDestroyed = true;
            }
        }
    }
}
