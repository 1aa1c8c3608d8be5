using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public static class RoomPrizeHelper
    {
        private static StateContext StateContext => Contexts.sharedInstance.state;

        /// <summary>
        /// The prize settings of a reward type as T; null when missing or of another type.
        /// </summary>
        public static T GetPrizeSettings<T>(RoomRewardType rewardType) where T : PrizeSettings
            => StateContext.settingsEntity.roomPrizesSettings.Value.GetSettingForRewardType(rewardType) as T;

        /// <summary>
        /// Handler that builds the prize of a room, one a reward type; Social and Fame share the
        /// counter.
        /// </summary>
        public static IRoomPrizeHandler GetRoomPrizeHandler(RoomRewardType rewardType)
        {
            switch (rewardType)
            {
                case RoomRewardType.Weapon:
                    return new WeaponPrizeHandler();
                case RoomRewardType.SpecialItem:
                    return new SpecialItemPrizeHandler();
                case RoomRewardType.Social:
                    return new CounterPrizeHandler(CounterCurrencyReward.LIKE);
                case RoomRewardType.Fame:
                    return new CounterPrizeHandler(CounterCurrencyReward.FAME);
                case RoomRewardType.Healing:
                    return new HealingPrizeHandler();
                case RoomRewardType.Blessing:
                    return new BlessingPrizeHandler();
                case RoomRewardType.Perks:
                    return new PerksPrizeHandler();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Where the index-th prize object of a room stands: its reward spawning points in turn, or
        /// the room's center when it has none (static rooms).
        /// </summary>
        public static Vector2 GetPrizePosition(GameEntity roomEntity, int index = 0)
        {
            if (roomEntity.hasRoomRewardSpawningPoints && roomEntity.roomRewardSpawningPoints.Value.Count > 0)
            {
                var points = roomEntity.roomRewardSpawningPoints.Value;
                return points[index % points.Count].position;
            }

            return roomEntity.roomDimensions.Center;
        }

        /// <summary>
        /// ParameterA of an unlocked sponsor bonus rounded to a whole number; 0 when locked.
        /// </summary>
        public static int GetSponsorBonusCount(SponsorBonusType bonusType)
            => StateContext.sponsorsService.Value.TryGetBonusIfUnlocked(bonusType, out SponsorBonusSettings bonus)
                ? Mathf.RoundToInt(bonus.ParameterA)
                : 0;

        /// <summary>
        /// Up to count different items for a prize, picked at random among the unlocked items and
        /// the items the current level may still unlock (up to its max of new items; while a
        /// first-to-unlock item is locked, only those), new items before unlocked ones: items of
        /// the wanted rarity first, then items of other rarities; items in possiblyExclude are only
        /// used when nothing else is left. Content-locked items are never given.
        /// </summary>
        public static List<T> GetItemsForPrize<T>(LevelableItemsService<T> service, int count, Rarity rarity,
            ICollection<T> possiblyExclude)
        {
            var level = LevelHelper.GetCurrentLevelSettings();
            var newItemsLeft = service.GetMaxItemsToUnlockInLevel(level) - service.GetUnlockedItemsCountInLevel(level.LevelIndex);
            var toUnlock = service.GetAllItemsToUnlock().Where(item => !item.IsContentLocked).ToList();
            if (toUnlock.Any(item => item.IsFirstToUnlock))
            {
                toUnlock = toUnlock.Where(item => item.IsFirstToUnlock).ToList();
            }

            var unlocked = service.GetAllUnlockedItems().Where(item => !item.IsContentLocked).ToList();
            var excluded = possiblyExclude ?? new List<T>();

            var result = new List<T>();
            var passes = new System.Func<ILevelableItem<T>, bool>[]
            {
                x => x.Rarity == rarity && !excluded.Contains(x.ItemType),
                x => x.Rarity != rarity && !excluded.Contains(x.ItemType),
                x => excluded.Contains(x.ItemType)
            };
            foreach (var pass in passes)
            {
                var countBefore = result.Count;
                AddRandom(result, System.Math.Min(count, countBefore + newItemsLeft), toUnlock.Where(pass));
                newItemsLeft -= result.Count - countBefore;
                AddRandom(result, count, unlocked.Where(pass));
            }

            return result;
        }

        /// <summary>
        /// Weapon types the players already hold.
        /// </summary>
        public static List<PlayerWeaponType> GetWeaponsToPossiblyExclude()
            => GetHeldElements(player => player.hasWeaponsInventory ? player.weaponsInventory.Value : null)
                .Where(element => element.hasWeaponSettings)
                .Select(element => element.weaponSettings.Value.BaseSettings.ItemType)
                .Distinct()
                .ToList();

        /// <summary>
        /// Special types the players already hold.
        /// </summary>
        public static List<SpecialType> GetSpecialsToPossiblyExclude()
            => GetHeldElements(player => player.hasSpecialsInventory ? player.specialsInventory.Value : null)
                .Where(element => element.hasSpecialsSettings)
                .Select(element => element.specialsSettings.Value.BaseSettings.ItemType)
                .Distinct()
                .ToList();

        private static IEnumerable<GameEntity> GetHeldElements(System.Func<GameEntity, GameEntity> getInventory)
        {
            foreach (var player in Contexts.sharedInstance.game.GetGroup(GameMatcher.Player).GetEntities())
            {
                var inventory = getInventory(player);
                if (inventory == null || !inventory.hasInventoryElements)
                {
                    continue;
                }

                foreach (var element in inventory.inventoryElements.Value)
                {
                    yield return element;
                }
            }
        }

        private static void AddRandom<T>(List<T> result, int count, IEnumerable<ILevelableItem<T>> candidates)
        {
            var pool = candidates.Select(x => x.ItemType).Where(x => !result.Contains(x)).ToList();
            while (result.Count < count && pool.Count > 0)
            {
                result.Add(pool.GetRandomElementFromList(true));
            }
        }
    }
}
