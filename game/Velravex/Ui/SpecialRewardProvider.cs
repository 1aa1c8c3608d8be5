/*
 * Supplies special-item choices to the reward screen. The constructor reads the specials service
 * from the shared state context once. Every item and level query is forwarded to that service, and
 * each gainable special is wrapped in a special selector handler.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public class SpecialRewardProvider : RewardProvider<SpecialType>
    {
        private readonly SpecialsService specialsService;

        public SpecialRewardProvider()
        {
            var context = Contexts.sharedInstance.state;
            specialsService = context.specialsService.Value;
        }

        /// <summary>
        /// Each call builds new handlers from the service's current list of gainable specials.
        /// </summary>
        public override IEnumerable<UiRewardSelectorHandler> GetRewardSelectors() => GetAllItemsToGain()
                .Select(x => new UiSpecialSelectorHandler(x.ItemType));

        protected override List<ILevelableItem<SpecialType>> GetAllItemsToGain() => specialsService.GetItemsToGain();

        protected override int GetItemMaxLevel(SpecialType itemType) => specialsService.GetItemMaxLevel(itemType);

        protected override int GetItemCurrentLevel(SpecialType itemType) => specialsService.GetItemCurrentLevel(itemType);
    }
}
