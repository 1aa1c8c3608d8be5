/*
 * Sponsor kinds, each pairing two kinds of reward.
 */
namespace Velravex {
    public enum SponsorType {
        HpAndSpecialItems,
        PerksAndCurrency,
        WeaponsAndShop
    }
}
