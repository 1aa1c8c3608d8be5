using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Room layouts per room type and the container prefab rooms are built in; registers itself on
    /// the state settings entity.
    /// </summary>
    public class RoomLayoutsCatalog : StateSettings
    {
        [SerializeField] private RoomContainer roomContainer;
        [SerializeField] private Dictionary<RoomType, List<BaseRoomLayout>> layouts;

        public RoomContainer RoomContainer => roomContainer;

        /// <summary>
        /// A boss room uses its own layout when it has one; any other room gets a random layout of
        /// its room type. Returns null with an error when the type has no layouts.
        /// </summary>
        public BaseRoomLayout WithSettings(IRoomSettings roomSettings)
        {
            if (roomSettings is BossRoomSettings bossRoomSettings && bossRoomSettings.RoomLayout != null)
            {
                return bossRoomSettings.RoomLayout;
            }

            if (layouts != null && layouts.TryGetValue(roomSettings.Type, out var typeLayouts) && typeLayouts.Count > 0)
            {
                return typeLayouts[Random.Range(0, typeLayouts.Count)];
            }

            Debug.LogError($"No room layout for room type: {roomSettings.Type}");
            return null;
        }

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddRoomLayoutsCatalog(this);
        }
    }
}
