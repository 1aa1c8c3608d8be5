using System.Linq;

namespace Velravex
{
    /// <summary>
    /// A weapon room's prize: a machine that drops one weapon of the room's rarity, plus one an
    /// EXTRA_WEAPON_REWARD sponsor gives, preferring weapons the players do not hold; the weapons
    /// given are unlocked, as a boss's weapon drop is.
    /// </summary>
    public class WeaponPrizeHandler : IRoomFinishPrizeHandler
    {
        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
            => ItemPrizeHelper.CreatePrizeMachine(RoomRewardType.Weapon, roomEntity);

        public void CreatePrize(IPrizeCreatorView creatorView, GameEntity roomEntity)
        {
            var state = Contexts.sharedInstance.state;
            var catalog = state.settingsEntity.playerWeaponsCatalog.Value;
            var count = 1 + RoomPrizeHelper.GetSponsorBonusCount(SponsorBonusType.EXTRA_WEAPON_REWARD);
            var weapons = RoomPrizeHelper.GetItemsForPrize(state.weaponsService.Value, count,
                roomEntity.roomReward.Rarity, RoomPrizeHelper.GetWeaponsToPossiblyExclude());

            weapons.ForEach(type => state.weaponsService.Value.UnlockItem(type, LevelHelper.GetCurrentLevelSettings()));
            var drops = weapons.Select(type =>
                DropWeaponHelper.CreateDropWeapon(PlayerWeaponHelper.GetPlayerWeaponSettings(catalog.Weapons[type])));
            ItemPrizeHelper.GiveDrops(creatorView, drops.ToList());
        }
    }
}
