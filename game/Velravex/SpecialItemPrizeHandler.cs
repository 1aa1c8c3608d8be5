using System.Linq;

namespace Velravex
{
    /// <summary>
    /// A special item room's prize: a machine that drops one special of the room's rarity, plus one
    /// an EXTRA_SPECIAL_ITEM_REWARD sponsor gives, preferring specials the players do not hold; the
    /// specials given are unlocked, as a boss's special drop is.
    /// </summary>
    public class SpecialItemPrizeHandler : IRoomFinishPrizeHandler
    {
        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
            => ItemPrizeHelper.CreatePrizeMachine(RoomRewardType.SpecialItem, roomEntity);

        public void CreatePrize(IPrizeCreatorView creatorView, GameEntity roomEntity)
        {
            var state = Contexts.sharedInstance.state;
            var catalog = state.settingsEntity.specialsCatalog.Value;
            var count = 1 + RoomPrizeHelper.GetSponsorBonusCount(SponsorBonusType.EXTRA_SPECIAL_ITEM_REWARD);
            var specials = RoomPrizeHelper.GetItemsForPrize(state.specialsService.Value, count,
                roomEntity.roomReward.Rarity, RoomPrizeHelper.GetSpecialsToPossiblyExclude());

            specials.ForEach(type => state.specialsService.Value.UnlockItem(type, LevelHelper.GetCurrentLevelSettings()));
            var drops = specials.Select(type => SpecialsInventoryHelper.CreateDrop(UnityEngine.Vector2.zero,
                SpecialsHelper.GetSpecialItemSettings(catalog.Specials[type])));
            ItemPrizeHelper.GiveDrops(creatorView, drops.ToList());
        }
    }
}
