using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Prize settings per room reward type; registers itself on the state settings entity.
    /// </summary>
    public class RoomPrizesSettings : StateSettings
    {
        [SerializeField] private Dictionary<RoomRewardType, PrizeSettings> prizes;

        /// <summary>
        /// Logs an error and returns null for a reward type without settings.
        /// </summary>
        public PrizeSettings GetSettingForRewardType(RoomRewardType rewardType)
        {
            if (prizes.TryGetValue(rewardType, out var settings))
            {
                return settings;
            }

            Debug.LogError($"No prize settings for reward type: {rewardType}");
            return null;
        }

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddRoomPrizesSettings(this);
        }
    }
}
