/*
 * Fills the collection screen's specials category from the specials service. For each unlocked
 * special, it builds the attribute text from the current level's parameters as one or two lines.
 */
using System.Collections.Generic;
using System.Linq;
using Sirenix.Utilities;

namespace Velravex.Ui
{
    public class UiItemCollectionCategorySpecialsPresenter : UiItemCollectionCategoryPresenter
    {
        private const string TWO_STAT_FORMAT = "{0}\n{1}";

        private SpecialsService SpecialsService => Contexts.sharedInstance.state.specialsService.Value;

        protected override List<CollectionItemViewData> GetLevelableItemData()
        {
            // Every item must be a SpecialBaseSettings, or the cast throws.
            return SpecialsService.GetAllLevelableItems()
                .Select(special => ToItemViewData((SpecialBaseSettings)special))
                .ToList();
        }

        protected override void SetAllItemsAsViewed()
        {
            SpecialsService.SetAllItemsAsViewed();
        }

        private CollectionItemViewData ToItemViewData(SpecialBaseSettings settings)
        {
            if (SpecialsService.IsUnlocked(settings.SpecialType))
            {
                // Levels are zero-based, and the label shows the level plus one.
                int currentLevel = SpecialsService.CurrentLevels[settings.SpecialType];

                return new CollectionItemViewData
                {
                    icon = settings.Icon,
                    itemDescription = settings.Description,
                    itemName = settings.Name,
                    rarity = settings.Rarity,
                    isUnlocked = true,
                    itemAttributes = GetLevelDescription(settings, currentLevel),
                    level = string.Format(LEVEL_FORMAT, currentLevel + 1),
                    isNew = SpecialsService.IsNewItem(settings.SpecialType),
                    isContentLocked = settings.IsContentLocked
                };
            }
            else
            {
                return CollectionItemViewData.Locked(settings.Icon, settings.Rarity, settings.IsContentLocked);
            }
        }

        private string GetLevelDescription(SpecialBaseSettings settings, int currentLevel)
        {
            // currentLevel indexes Levels directly, so it must be below the number of level
            // entries.
            SpecialLevelSettings levelSettings = settings.Levels[currentLevel];

            // Each parameter is wrapped in a yellow rich-text colour tag before it goes into the
            // description format: "Deals {0} damage" with 12 gives "Deals
            // <color="yellow">12</color> damage".
            string mainDescription =
                string.Format(settings.LevelDescription, "<color=\"yellow\">" + levelSettings.MainParameter + "</color>");

            string secondaryDescription = string.Format(settings.LevelDescriptionSecondary,
                "<color=\"yellow\">" + levelSettings.SecondaryParameter + "</color>");

            // An empty secondary format produces an empty string, so specials with no secondary
            // stat show only the main line.
            if (secondaryDescription.IsNullOrWhitespace())
            {
                return mainDescription;
            }

            // Otherwise, the two lines are joined with a line break.
            return string.Format(TWO_STAT_FORMAT, mainDescription, secondaryDescription);
        }
    }
}
