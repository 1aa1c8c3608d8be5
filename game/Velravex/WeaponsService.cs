/*
 * Feeds weapon data into the generic levelable-items service. Its items come from the player
 * weapons catalog, which the constructor reads from the state context's settings entity. Each
 * level's settings give the cap on new weapons unlocked in that level.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Weapon version of the levelable items service. The save keys keep weapon progress apart
    /// from other levelable items.
    /// </summary>
    public class WeaponsService : LevelableItemsService<PlayerWeaponType>
    {
        protected override string LevelsSaveKey => "weapons_levels";
        protected override string UnlockedItemsInLevelSaveKey => "weapons_in_level";
        protected override string NewItemsSaveKey => "weapons_new_items";
        protected override AchievementType UnlockAllAchievementType => AchievementType.UNLOCK_ALL_WEAPONS;

        private readonly PlayerWeaponsCatalog weaponsCatalog;

        public WeaponsService(Contexts contexts) : base(contexts)
        {
            // The catalog is read once here, so the settings entity must already carry it when
            // this service is constructed.
            weaponsCatalog = contexts.state.settingsEntity.playerWeaponsCatalog.Value;
        }

        public override List<ILevelableItem<PlayerWeaponType>> GetAllLevelableItems()
            => weaponsCatalog.Weapons.Select(x => (ILevelableItem<PlayerWeaponType>) x.Value).ToList();

        protected override ILevelableItem<PlayerWeaponType> GetLevelableItem(PlayerWeaponType itemType)
            => weaponsCatalog.Weapons[itemType];

        /// <summary>
        /// The cap comes from the level's own unlock settings, not from the weapons catalog.
        /// </summary>
        public override int GetMaxItemsToUnlockInLevel(LevelSettings levelSettings)
            => levelSettings.ItemsUnlockSettings.MaxNewWeapons;
    }
}
