/*
 * Supplies perk choices to the reward screen. The constructor reads the perks service from the
 * shared state context once. Every item and level query is forwarded to that service, and each
 * gainable perk is wrapped in a perk selector handler.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public class PerkRewardProvider : RewardProvider<PerkType>
    {
        private readonly PerksService perksService;

        public PerkRewardProvider()
        {
            var context = Contexts.sharedInstance.state;
            perksService = context.perksService.Value;
        }

        /// <summary>
        /// Each call builds new handlers from the service's current list of gainable perks.
        /// </summary>
        public override IEnumerable<UiRewardSelectorHandler> GetRewardSelectors() => GetAllItemsToGain()
                .Select(x => new UiPerkSelectorHandler(x.ItemType));

        protected override List<ILevelableItem<PerkType>> GetAllItemsToGain() => perksService.GetItemsToGain();
        protected override int GetItemMaxLevel(PerkType itemType) => perksService.GetItemMaxLevel(itemType);
        protected override int GetItemCurrentLevel(PerkType itemType) => perksService.GetItemCurrentLevel(itemType);
    }
}
