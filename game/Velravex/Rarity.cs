/*
 * Item rarity, with None at -1 and Common as 0, the default.
 */
namespace Velravex
{
    public enum Rarity
    {
        None = -1,
        Common = 0,
        Rare = 1,
    }
}
