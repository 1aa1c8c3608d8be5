/*
 * Adapts the generic levelable items service to SpecialType. The catalog, read once in the
 * constructor from the state settings entity, supplies the full item list and the per-type lookup.
 * The level settings give how many new specials a level may unlock.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Special version of the levelable items service. The save keys keep special progress apart
    /// from other levelable items.
    /// </summary>
    public class SpecialsService : LevelableItemsService<SpecialType>
    {
        protected override string LevelsSaveKey => "specials_levels";
        protected override string UnlockedItemsInLevelSaveKey => "specials_in_level";
        protected override string NewItemsSaveKey => "specials_new_items";
        protected override AchievementType UnlockAllAchievementType => AchievementType.UNLOCK_ALL_SPECIALS;

        /// <summary>
        /// The catalog must already be registered on the settings entity when this service is
        /// constructed, because the constructor reads it there.
        /// </summary>
        private readonly SpecialsCatalog specialsCatalog;

        public SpecialsService(Contexts contexts) : base(contexts)
        {
            specialsCatalog = contexts.state.settingsEntity.specialsCatalog.Value;
        }

        public override List<ILevelableItem<SpecialType>> GetAllLevelableItems()
            => specialsCatalog.Specials.Select(x => (ILevelableItem<SpecialType>) x.Value).ToList();

        /// <summary>
        /// Uses the dictionary indexer, so a type missing from the catalog throws
        /// KeyNotFoundException.
        /// </summary>
        protected override ILevelableItem<SpecialType> GetLevelableItem(SpecialType itemType)
            => specialsCatalog.Specials[itemType];

        public override int GetMaxItemsToUnlockInLevel(LevelSettings levelSettings)
            => levelSettings.ItemsUnlockSettings.MaxNewSpecials;
    }
}
