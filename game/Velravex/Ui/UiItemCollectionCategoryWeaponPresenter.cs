/*
 * Fills the collection screen's weapon category from the weapons service. Unlocked weapons show
 * their name, description, level and a damage line for the current level, and locked weapons show
 * a placeholder.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public class UiItemCollectionCategoryWeaponPresenter : UiItemCollectionCategoryPresenter
    {
        private WeaponsService WeaponsService => Contexts.sharedInstance.state.weaponsService.Value;

        protected override List<CollectionItemViewData> GetLevelableItemData()
        {
            // Every item must be a PlayerWeaponBaseSettings, or the cast throws.
            return WeaponsService.GetAllLevelableItems()
                .Select(special => ToItemViewData((PlayerWeaponBaseSettings)special))
                .ToList();
        }

        protected override void SetAllItemsAsViewed()
        {
            WeaponsService.SetAllItemsAsViewed();
        }

        private CollectionItemViewData ToItemViewData(PlayerWeaponBaseSettings settings)
        {
            if (WeaponsService.IsUnlocked(settings.WeaponType))
            {
                // Levels are zero-based, so level 0 is displayed as 1.
                int currentLevel = WeaponsService.CurrentLevels[settings.WeaponType];

                return new CollectionItemViewData
                {
                    icon = settings.Icon,
                    itemDescription = settings.Description,
                    itemName = settings.Name,
                    rarity = settings.Rarity,
                    isUnlocked = true,
                    itemAttributes = GetAttributes(settings, currentLevel),
                    level = string.Format(LEVEL_FORMAT, currentLevel + 1),
                    isNew = WeaponsService.IsNewItem(settings.WeaponType),
                    isContentLocked = settings.IsContentLocked
                };
            }
            else
            {
                // Locked weapons expose only the icon, the rarity and the content-lock flag.
                return CollectionItemViewData.Locked(settings.Icon, settings.Rarity, settings.IsContentLocked);
            }
        }

        private string GetAttributes(PlayerWeaponBaseSettings settings, int level)
        {
            // The current level's settings give the damage text, which is coloured yellow and
            // placed into WeaponDpsFormat. The level must be a valid index into Levels.
            string damage = PlayerWeaponDescriptionHelper.GetDamageText(settings.Levels[level]);
            return string.Format(PlayerWeaponDescriptionHelper.WeaponDpsFormat, "<color=\"yellow\">" + damage + "</color>");
        }
    }
}
