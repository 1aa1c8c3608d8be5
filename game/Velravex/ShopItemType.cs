/*
 * Shop item kinds with explicit values from 0 to 4.
 */
namespace Velravex {
    public enum ShopItemType {
        HEALING_HEART = 0,
        PERK_COIN = 1,
        PERK = 2,
        SPECIAL = 3,
        WEAPON = 4,
    }
}
