/*
 * Sets up the room entity for the current map node. It adds a room that is not yet generated and
 * resets room analytics, and for boss rooms it swaps in the boss layout and music. It then hands
 * off to the regular or static factory according to the layout's type. Afterwards it adds the
 * reward, the spawning strategy and the dimensions from the node settings. A node with no next
 * nodes is treated as the final room.
 */
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class RoomFactory
    {
        /// <summary>
        /// Create a room based on the type and the layout
        /// The layout is generated dependent on the layout type
        /// </summary>
        /// <param name="roomEntity"></param>
        /// <param name="layout"></param>
        public void CreateRoom(GameEntity roomEntity, BaseRoomLayout layout)
        {
            var nextNode = Contexts.sharedInstance.state.runEntity.runCurrentMapNode.Value;
            var room = nextNode.Room;
            var isFinalRoom = !nextNode.NextNodes.Any();
            
            roomEntity.AddRoom(room.Type, false);
            // A new room starts the room's analytics over.
            Contexts.sharedInstance.state.analyticsService.Value.ResetRoomData();

            if (room is BossRoomSettings bossRoomSettings)
            {
                // The boss layout replaces the one passed in, so both the dispatch and the
                // dimensions use it.
                layout = bossRoomSettings.RoomLayout;
                if (!string.IsNullOrEmpty(bossRoomSettings.BossMusic))
                {
                    roomEntity.AddBossRoomSpecialMusic(bossRoomSettings.BossMusic);
                }
            }

            switch (layout)
            {
                case RoomLayout roomLayoutProcedural:
                    new RegularRoomFactory().GenerateRoom(roomLayoutProcedural, roomEntity, isFinalRoom);
                    break;
                case StaticRoomLayout staticRoomLayout:
                    new StaticRoomFactory().GenerateRoom(staticRoomLayout, roomEntity);
                    break;
                default:
                    // An unsupported layout only logs an error; reward, strategy and dimensions
                    // are still added below.
                    Debug.LogError($"Not supported roomLayout type: {layout}");
                    break;
            }

            if (room.HasReward)
            {
                StateContext stateContext = Contexts.sharedInstance.state;
                // The reward's placement, and with it whether spawning waits for a counter, comes
                // from the prize settings for that reward type.
                PrizeSettings prizeOnThisRoom = stateContext.settingsEntity.roomPrizesSettings.Value
                    .GetSettingForRewardType(room.Reward);
                roomEntity.AddRoomReward(room.Reward, prizeOnThisRoom.RewardPlacement, room.RewardSpawnDelay, room.Rarity,
                    RoomPrizeHelper.GetRoomPrizeHandler(room.Reward));
            }

            if (room.HasSpawning)
            {
                roomEntity.AddRoomSpawningStrategy(room.SpawnStrategy);
            }
            
            roomEntity.AddRoomDimensions(layout.Center, layout.Size);
        }
    }
}
