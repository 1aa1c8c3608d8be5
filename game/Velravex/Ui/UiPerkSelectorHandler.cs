/*
 * Drives one perk card on the reward screen. It reads perk settings from the perks catalog, keyed
 * by the perk type, and reads levels from the perks service. The level-aware base class then turns
 * these into a card header and one stat line. Perks have only one stat, so every parameter index
 * gives the same format and value.
 */
namespace Velravex.Ui
{
    public class UiPerkSelectorHandler : UiRewardSelectorHandler<PerkSettings, PerkType>
    {
        private readonly PerksCatalog perksCatalog;
        private readonly PerksService perksService;
        private readonly PerkType perkType;

        public override ItemGroupType ItemGroupType => ItemGroupType.PERK;

        public UiPerkSelectorHandler(PerkType perkType)
        {
            var context = Contexts.sharedInstance.state;
            this.perkType = perkType;
            perksCatalog = context.settingsEntity.perksCatalog.Value;
            perksService = context.perksService.Value;
        }

        /// <summary>
        /// Granting the reward delegates to the perks service, which raises the perk's level.
        /// </summary>
        public override void GrantReward() => perksService.GainItem(perkType);

        public override IRewardSaveData GetSaveData() => new PerkRewardSaveData(perkType);

        /// <summary>
        /// Lookup by perk type in the catalog dictionary.
        /// </summary>
        protected override PerkSettings GetCurrentData() => perksCatalog.Perks[perkType];

        /// <summary>
        /// Queries the service with the perk type stored in the settings, not the constructor
        /// argument.
        /// </summary>
        protected override int GetCurrentLevel() => perksService.GetItemCurrentLevel(GetCurrentData().PerkType);

        protected override RewardSelectorUiData CreateSelectorUiData()
        {
            var data = GetCurrentData();
            return new RewardSelectorUiData
            {
                itemDescription = data.PerkDescription,
                icon = data.Icon,
                itemName = data.Name,
                rarity = data.Rarity,
                level = GetLevelNumberToDisplay(GetCurrentLevel())
            };
        }

        protected override string GetLevelDescriptionFormat(PerkSettings data, int parameterIndex)
        {
            // The parameter index is ignored because perks describe a single stat.
            return data.PerkLevelDescription;
        }

        protected override string GetLevelDescription(PerkSettings perkSettings, int levelIndex, int parameterIndex)
        {
            return string.Format(perkSettings.PerkLevelDescription, GetStat(perkSettings, levelIndex, parameterIndex));
        }

        /// <summary>
        /// The level index selects an entry in the settings' level list, and its main buff
        /// parameter is the only stat shown.
        /// </summary>
        protected override string GetStat(PerkSettings settings, int levelIndex, int parameterIndex) => settings.Levels[levelIndex].BuffSettings.MainParameter.ToString();
    }
}
