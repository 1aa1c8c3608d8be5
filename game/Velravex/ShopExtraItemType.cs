/*
 * Extra shop item kinds with explicit values from 0 to 3.
 */
namespace Velravex
{
    public enum ShopExtraItemType
    {
        SINGLE_HEART = 0,
        DOUBLE_HEART = 1,
        SHIELD = 2,
        PERK_COIN = 3,
    }
}
