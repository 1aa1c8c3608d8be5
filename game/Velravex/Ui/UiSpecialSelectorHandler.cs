/*
 * Drives one special-item card. Settings come from the specials catalog, keyed by special type,
 * and levels come from the specials service. A special can have one or two stats: when a secondary
 * description text is set, the card shows a main line and a secondary line. Each line reads its
 * value from the matching parameter of the level settings.
 */
using System.Collections.Generic;
using Velravex;
using Velravex.Ui;
using Sirenix.Utilities;

namespace Velravex.Ui
{
    public class UiSpecialSelectorHandler : UiRewardSelectorHandler<SpecialBaseSettings, SpecialType>
    {
        /// <summary>
        /// Parameter indices select the main or secondary stat in the format and stat lookups.
        /// </summary>
        private const int MAIN_PARAMETER_INDEX = 0;
        private const int SECONDARY_PARAMETER_INDEX = 1;

        private readonly SpecialsCatalog specialsCatalog;
        private readonly SpecialsService specialsService;
        private readonly SpecialType specialType;

        public override ItemGroupType ItemGroupType => ItemGroupType.SPECIAL;

        public UiSpecialSelectorHandler(SpecialType specialType)
        {
            var context = Contexts.sharedInstance.state;
            this.specialType = specialType;
            specialsCatalog = context.settingsEntity.specialsCatalog.Value;
            specialsService = context.specialsService.Value;
        }

        /// <summary>
        /// Granting the reward delegates to the specials service, which raises the level.
        /// </summary>
        public override void GrantReward() => specialsService.GainItem(specialType);

        public override IRewardSaveData GetSaveData() => new SpecialRewardSaveData(specialType);

        protected override SpecialBaseSettings GetCurrentData() => specialsCatalog.Specials[specialType];
        protected override int GetCurrentLevel() => specialsService.GetItemCurrentLevel(specialType);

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

        /// <summary>
        /// Any index other than the secondary one falls back to the main description.
        /// </summary>
        protected override string GetLevelDescriptionFormat(SpecialBaseSettings data, int parameterIndex)
        {
            return parameterIndex == SECONDARY_PARAMETER_INDEX ? data.LevelDescriptionSecondary : data.LevelDescription;
        }

        /// <summary>
        /// Uses the same main or secondary choice as the format, filled with that parameter's stat.
        /// </summary>
        protected override string GetLevelDescription(SpecialBaseSettings specialBaseSettings, int levelIndex, int parameterIndex)
        {
            string levelDescription = parameterIndex == SECONDARY_PARAMETER_INDEX
                ? specialBaseSettings.LevelDescriptionSecondary
                : specialBaseSettings.LevelDescription;

            string stat = GetStat(specialBaseSettings, levelIndex, parameterIndex);
            return string.Format(levelDescription, stat);
        }

        /// <summary>
        /// The level index selects an entry in Levels. The parameter index then picks the secondary
        /// or main value from it.
        /// </summary>
        protected override string GetStat(SpecialBaseSettings specialBaseSettings, int levelIndex, int parameterIndex)
        {
            SpecialLevelSettings levelSettings = specialBaseSettings.Levels[levelIndex];
            return parameterIndex == SECONDARY_PARAMETER_INDEX
                ? levelSettings.SecondaryParameter.ToString()
                : levelSettings.MainParameter.ToString();
        }

        /// <summary>
        /// A non-blank secondary description yields two lines, main then secondary. Otherwise the
        /// base class builds the single main line.
        /// </summary>
        protected override List<LevelDescription> GetLevelDescriptions(SpecialBaseSettings settings, int currentLevel, bool shouldShowNextLevel)
        {
            if (!settings.LevelDescriptionSecondary.IsNullOrWhitespace())
            {
                var firstDescription = GetLevelDescription(settings, currentLevel, shouldShowNextLevel, MAIN_PARAMETER_INDEX);
                var secondDescription = GetLevelDescription(settings, currentLevel, shouldShowNextLevel, SECONDARY_PARAMETER_INDEX);
                return new List<LevelDescription> { firstDescription, secondDescription };
            }

            return base.GetLevelDescriptions(settings, currentLevel, shouldShowNextLevel);
        }
    }
}
