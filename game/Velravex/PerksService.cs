/*
 * Perk-specific configuration of LevelableItemsService. It supplies the save keys, the achievement
 * for unlocking every perk, the per-level unlock cap, and the perk catalog as the source of
 * levelable items. Each newly unlocked perk also sends an analytics event.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    public class PerksService : LevelableItemsService<PerkType>
    {
        protected override string LevelsSaveKey => "perks_levels";
        protected override string UnlockedItemsInLevelSaveKey => "perks_in_level";
        protected override string NewItemsSaveKey => "perks_new_items";
        protected override AchievementType UnlockAllAchievementType => AchievementType.UNLOCK_ALL_PERKS;

        private readonly PerksCatalog perksCatalog;

        public PerksService(Contexts contexts) : base(contexts)
        {
            perksCatalog = contexts.state.settingsEntity.perksCatalog.Value;
        }

        /// <summary>
        /// Returns true when the perk coin vault holds at least one coin.
        /// </summary>
        public bool HasCoinsToSpent()
            => Contexts.sharedInstance.state.perkCoinsVault.Value >= 1;

        /// <summary>
        /// Casts every catalog entry, in dictionary order.
        /// </summary>
        public override List<ILevelableItem<PerkType>> GetAllLevelableItems()
            => perksCatalog.Perks.Select(x => (ILevelableItem<PerkType>) x.Value).ToList();

        /// <summary>
        /// Indexes the catalog directly, so an unregistered type throws KeyNotFoundException.
        /// </summary>
        protected override ILevelableItem<PerkType> GetLevelableItem(PerkType itemType)
            => perksCatalog.Perks[itemType];

        public override int GetMaxItemsToUnlockInLevel(LevelSettings levelSettings)
            => levelSettings.ItemsUnlockSettings.MaxNewPerks;

        protected override void NotifyNewItemUnlocked(PerkType itemType)
        {
            base.NotifyNewItemUnlocked(itemType);
            
            // Reports the perk id and its level from Levels after the base notification has run.
            AnalyticsHelper.TrackEvent(EventName.PERK_UNLOCK, new List<EventDescription>
            {
                new EventDescription(EventDescriptionField.PERK_ID, itemType.ToString()),
                new EventDescription(EventDescriptionField.PERK_LEVEL, Levels[itemType].ToString())
            });
        }
    }
}
