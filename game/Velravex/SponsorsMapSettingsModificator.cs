/*
 * Builds a sponsor-adjusted copy of a level's map settings and leaves the original untouched.
 * UpdateMapSettings deep-copies the settings and appends the unlockable rooms for each active
 * unlock bonus. It then applies five probability bonuses, each of which replaces matching rooms
 * with scaled clones.
 */
using System.Collections.Generic;
using System.Linq;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class SponsorsMapSettingsModificator
    {
        /// <summary>
        /// The Fame and Social unlocks each add two room types, the plain one and the elite one.
        /// </summary>
        private readonly Dictionary<SponsorBonusType, UnlockableRoomType[]> unlockableRoomsMap =
            new Dictionary<SponsorBonusType, UnlockableRoomType[]>
            {
                { SponsorBonusType.UNLOCK_HEALING_ROOM, new[] { UnlockableRoomType.Healing } },
                { SponsorBonusType.UNLOCK_BLESSING_ROOM, new[] { UnlockableRoomType.Blessing } },
                { SponsorBonusType.UNLOCK_FAME_ROOM, new[] { UnlockableRoomType.Fame, UnlockableRoomType.FameElite } },
                { SponsorBonusType.UNLOCK_SOCIAL_ROOM, new[] { UnlockableRoomType.Social, UnlockableRoomType.SocialElite } }
            };

        private SponsorsService SponsorsService => Contexts.sharedInstance.state.sponsorsService.Value;
        public LevelMapSettings UpdateMapSettings(LevelMapSettings settings)
        {
            RoomsSettings roomsSettings = Contexts.sharedInstance.state.settingsEntity.roomsSettings.Value;
            // Odin makes a deep copy here, so adding and removing rooms below leaves the caller's
            // room list unchanged.
            LevelMapSettings newSettings = (LevelMapSettings)SerializationUtility.CreateCopy(settings);

            foreach (var unlockableRoom in unlockableRoomsMap)
            {
                if (SponsorsService.IsSponsorBonusActive(unlockableRoom.Key))
                {
                    foreach (UnlockableRoomType t in unlockableRoom.Value)
                    {
                        // The room settings come from the RoomsSettings registered on the settings
                        // entity.
                        IRoomSettings roomSettings = roomsSettings.UnlockableRooms[t];
                        newSettings.RoomsToUse.Add(roomSettings);
                    }
                }
            }

            // This runs after the unlocks, so rooms just added are also candidates for these
            // multipliers.
            HandleHigherProbabilityBonus(newSettings, SponsorBonusType.MORE_PERK_ROOM);
            HandleHigherProbabilityBonus(newSettings, SponsorBonusType.MORE_WEAPON_ROOM);
            HandleHigherProbabilityBonus(newSettings, SponsorBonusType.MORE_SPECIAL_ITEM_ROOM);
            HandleHigherProbabilityBonus(newSettings, SponsorBonusType.FAME_ROOM_UPGRADE);
            HandleHigherProbabilityBonus(newSettings, SponsorBonusType.SOCIAL_ROOM_UPGRADE);
            
            return newSettings;
        }

        private void HandleHigherProbabilityBonus(LevelMapSettings newSettings, SponsorBonusType bonusType)
        {
            RoomRewardType rewardType;

            // Maps each supported bonus to the reward type of the rooms it boosts; any other bonus
            // logs an error and changes nothing.
            switch (bonusType)
            {
                case SponsorBonusType.MORE_SPECIAL_ITEM_ROOM:
                    rewardType = RoomRewardType.SpecialItem;
                    break;
                case SponsorBonusType.MORE_WEAPON_ROOM:
                    rewardType = RoomRewardType.Weapon;
                    break;
                case SponsorBonusType.MORE_PERK_ROOM:
                    rewardType = RoomRewardType.Perks;
                    break;
                case SponsorBonusType.SOCIAL_ROOM_UPGRADE:
                    rewardType = RoomRewardType.Social;
                    break;
                case SponsorBonusType.FAME_ROOM_UPGRADE:
                    rewardType = RoomRewardType.Fame;
                    break;
                
                default:
                    Debug.LogError($"not supported bonusType = {bonusType}. Want be applied to room");
                    return;
            }
            
            if (SponsorsService.TryGetBonusIfUnlocked(bonusType, out SponsorBonusSettings roomSettings))
            {
                // Only non-random rooms with the matching reward are picked. ToList takes a
                // snapshot so the room list can be edited during the loop below.
                List<IRoomSettings> roomsToModify = newSettings.RoomsToUse.Where(x => !x.IsRandom && x.Reward == rewardType).ToList();
                
                roomsToModify.ForEach(room =>
                {
                    newSettings.RoomsToUse.Remove(room);
                    // Room settings are shared assets, which the deep copy above keeps shared, so
                    // a copy of the room is scaled instead.
                    room = (IRoomSettings)Object.Instantiate((Object)room);
                    
                    // Multiplies the probability by ParameterA, so 0.2 with a ParameterA of 1.5
                    // gives 0.3.
                    room.GetInstance(new List<IRoomSettings>()).MapSettings.Probability *= roomSettings.ParameterA;
                    // The clone is appended at the end of the list, after the rooms that were left
                    // untouched.
                    newSettings.RoomsToUse.Add(room);
                });
            }
        }
    }
}
