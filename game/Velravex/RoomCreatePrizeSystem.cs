using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Reads the room reward's handler: a ROOM_ENTRANCE prize is placed as soon as the room is
    /// built, a ROOM_FINISH prize once the room is completed and its reward spawn delay has passed.
    /// </summary>
    public class RoomCreatePrizeSystem : ReactiveSystem<GameEntity>
    {
        public RoomCreatePrizeSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Room.Added(), GameMatcher.RoomCompleted.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasRoom && entity.room.IsGenerated && entity.hasRoomReward && entity.roomReward.Handler != null;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // The sponsors' bonuses to the counter and perks prizes, as they stand now.
            new SponsorPrizeSettingsModificator().ModifyPrizeSettings();
            foreach (var room in entities)
            {
                var reward = room.roomReward;
                if (reward.Placement == RewardPlacement.ROOM_ENTRANCE && !room.isRoomCompleted)
                {
                    reward.Handler.CreatePrizeCreator(room);
                }
                else if (reward.Placement == RewardPlacement.ROOM_FINISH && room.isRoomCompleted)
                {
                    DelayHelper.CreateDelayedAction(() => reward.Handler.CreatePrizeCreator(room), reward.RewardSpawnDelay);
                }
            }
        }
    }
}
