/*
 * Defines the sponsor bonus ids as a plain int-backed enum whose 36 members run without gaps from
 * 0 to 35.
 */
namespace Velravex {
    /// <summary>
    /// Explicit values keep saved bonus ids stable; new bonuses should take the next free value.
    /// </summary>
    public enum SponsorBonusType {
        /// <summary>
        /// Holding 0, this member is the default, so a field or array slot of this type that is
        /// never set reads as this bonus rather than as no bonus.
        /// </summary>
        UNLOCK_HEALING_HEARTS = 0,
        RANGED_ENEMIES_LOWER_HP = 1,
        MELEE_ENEMIES_LOWER_HP = 2,
        NO_ENEMIES_IN_ROOM = 3,
        FREE_HEART_IN_SHOP = 4,
        UNLOCK_BLESSING_ROOM = 5,
        UNLOCK_HEALING_ROOM = 6,
        MORE_SPECIAL_ITEM_ROOM = 7,
        MORE_WEAPON_ROOM = 8,
        MORE_PERK_ROOM = 9,
        SOCIAL_ROOM_UPGRADE = 10,
        FAME_ROOM_UPGRADE = 11,
        MORE_ITEMS_IN_SHOP = 12,
        DISCOUNT_IN_SHOP = 13,
        BETTER_SELL_PRICE = 14,
        LONGER_BOOST = 15,
        SHORTER_COOLDOWN = 16,
        EXTRA_HEART_DROP_PROBABILITY = 17,
        EXTRA_WEAPON_REWARD = 18,
        EXTRA_SPECIAL_ITEM_REWARD = 19,
        /// <summary>
        /// The two extra health bonuses are separate ids, 20 and 21.
        /// </summary>
        EXTRA_HEALTH_ONE = 20,
        EXTRA_HEALTH_TWO = 21,
        PROTECTION_FROM_HEALTH_MACHINE = 22,
        MORE_SPECIALS_USAGES = 23,
        BOSSES_LOWER_HP = 24,
        ENEMIES_MORE_LIKES = 25,
        ENEMIES_MORE_FAME = 26,
        DOUBLE_DASH = 27,
        RANDOM_PERK_ON_START = 28,
        PERK_ROOM_UPGRADE = 29,
        WEAPON_INVENTORY_UPGRADE = 30,
        COUNTER_ROOMS_TIME_UPGRADE = 31,
        MINI_BOSS_LOOT_UPGRADE = 32,
        UNLOCK_SOCIAL_ROOM = 33,
        UNLOCK_FAME_ROOM = 34,
        /// <summary>
        /// The highest value is 35, so the next free value is 36.
        /// </summary>
        BOSS_LOOT_UPGRADE = 35
    }
}
