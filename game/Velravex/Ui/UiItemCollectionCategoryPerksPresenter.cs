/*
 * Fills the collection screen's perk category. Each levelable perk from the perks service becomes
 * view data, with full details when unlocked and a locked placeholder otherwise, and opening the
 * category marks all perks as viewed.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public class UiItemCollectionCategoryPerksPresenter : UiItemCollectionCategoryPresenter
    {
        private PerksService PerksService => Contexts.sharedInstance.state.perksService.Value;

        protected override List<CollectionItemViewData> GetLevelableItemData()
        {
            // Every item from the service must be a PerkSettings, or the cast throws.
            return PerksService.GetAllLevelableItems()
                .Select(perk => ToItemViewData((PerkSettings)perk))
                .ToList();
        }

        protected override void SetAllItemsAsViewed()
        {
            PerksService.SetAllItemsAsViewed();
        }

        private CollectionItemViewData ToItemViewData(PerkSettings settings)
        {
            if (PerksService.IsUnlocked(settings.PerkType))
            {
                // Stored levels count from 0 and the label shows one more, so level 0 is displayed
                // through LEVEL_FORMAT as 1.
                int currentLevel = PerksService.CurrentLevels[settings.PerkType];

                return new CollectionItemViewData
                {
                    icon = settings.Icon,
                    itemDescription = settings.PerkDescription,
                    itemName = settings.InShopName,
                    rarity = settings.Rarity,
                    isUnlocked = true,
                    itemAttributes = PerksHelper.GetPerkLevelDescription(settings.PerkType),
                    level = string.Format(LEVEL_FORMAT, currentLevel + 1),
                    isNew = PerksService.IsNewItem(settings.PerkType),
                    isContentLocked = settings.IsContentLocked
                };
            }
            else
            {
                // Locked perks expose only the icon, the rarity and the content-lock flag.
                return CollectionItemViewData.Locked(settings.Icon, settings.Rarity, settings.IsContentLocked);
            }
        }
    }
}
