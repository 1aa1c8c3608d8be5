/*
 * Drives one weapon card. Settings come from the player weapons catalog, keyed by weapon type, and
 * levels come from the weapons service. Every level description uses the shared DPS format, filled
 * with the damage text for a level, so the parameter index has no effect.
 */
namespace Velravex.Ui
{
    public class UiWeaponSelectorHandler : UiRewardSelectorHandler<PlayerWeaponBaseSettings, PlayerWeaponType>
    {
        private readonly PlayerWeaponsCatalog weaponsCatalog;
        private readonly WeaponsService weaponsService;
        private readonly PlayerWeaponType weaponType;

        public override ItemGroupType ItemGroupType => ItemGroupType.WEAPON;

        public UiWeaponSelectorHandler(PlayerWeaponType weaponType)
        {
            var context = Contexts.sharedInstance.state;
            this.weaponType = weaponType;
            weaponsCatalog = context.settingsEntity.playerWeaponsCatalog.Value;
            weaponsService = context.weaponsService.Value;
        }

        /// <summary>
        /// Granting the reward delegates to the weapons service, which raises the weapon's level.
        /// </summary>
        public override void GrantReward() => weaponsService.GainItem(weaponType);

        public override IRewardSaveData GetSaveData() => new WeaponRewardSaveData(weaponType);

        protected override int GetCurrentLevel() => weaponsService.GetItemCurrentLevel(weaponType);
        /// <summary>
        /// Lookup by weapon type in the catalog dictionary.
        /// </summary>
        protected override PlayerWeaponBaseSettings GetCurrentData() => weaponsCatalog.Weapons[weaponType];

        protected override RewardSelectorUiData CreateSelectorUiData()
        {
            var data = GetCurrentData();
            return new RewardSelectorUiData
            {
                itemDescription = data.Description,
                icon = data.Icon,
                itemName = data.Name,
                rarity = data.Rarity,
                level = GetLevelNumberToDisplay(GetCurrentLevel())
            };
        }

        protected override string GetLevelDescriptionFormat(PlayerWeaponBaseSettings data, int parameterIndex)
        {
            // The same DPS format is used for every weapon and parameter.
            return PlayerWeaponDescriptionHelper.WeaponDpsFormat;
        }

        protected override string GetLevelDescription(PlayerWeaponBaseSettings weaponBaseSettings, int levelIndex, int parameterIndex)
        {
            return string.Format(PlayerWeaponDescriptionHelper.WeaponDpsFormat, GetStat(weaponBaseSettings, levelIndex, parameterIndex));
        }

        /// <summary>
        /// The level index selects an entry in Levels, and the helper formats its damage.
        /// </summary>
        protected override string GetStat(PlayerWeaponBaseSettings settings, int levelIndex, int parameterIndex) => PlayerWeaponDescriptionHelper.GetDamageText(settings.Levels[levelIndex]);
    }
}
