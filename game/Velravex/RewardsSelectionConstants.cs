/*
 * Reward selection settings: how many rewards to choose from when buying, and the perk coin cost.
 */
namespace Velravex {
    public static class RewardsSelectionConstants {
        public const int REWARDS_CHOOSE_WHEN_BUYING = 2;
        public const int REWARD_BUYING_COST_IN_PERK_COINS = 1;
    }
}
