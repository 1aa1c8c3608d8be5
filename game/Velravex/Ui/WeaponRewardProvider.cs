/*
 * Supplies weapon choices to the reward screen. The constructor reads the weapons service from the
 * shared state context once. Every item and level query is forwarded to that service, and each
 * gainable weapon is wrapped in a weapon selector handler.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex.Ui
{
    public class WeaponRewardProvider : RewardProvider<PlayerWeaponType>
    {
        private readonly WeaponsService weaponsService;

        public WeaponRewardProvider()
        {
            var context = Contexts.sharedInstance.state;
            weaponsService = context.weaponsService.Value;
        }

        /// <summary>
        /// Each call builds new handlers from the service's current list of gainable weapons.
        /// </summary>
        public override IEnumerable<UiRewardSelectorHandler> GetRewardSelectors() => GetAllItemsToGain()
                .Select(x => new UiWeaponSelectorHandler(x.ItemType));

        protected override List<ILevelableItem<PlayerWeaponType>> GetAllItemsToGain() => weaponsService.GetItemsToGain();

        protected override int GetItemMaxLevel(PlayerWeaponType itemType) => weaponsService.GetItemMaxLevel(itemType);
        protected override int GetItemCurrentLevel(PlayerWeaponType itemType) => weaponsService.GetItemCurrentLevel(itemType);
    }
}
