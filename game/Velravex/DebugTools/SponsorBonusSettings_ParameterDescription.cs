/*
 * Returns readable text explaining how each sponsor bonus type reads its two numeric parameters, A
 * and B.
 */
namespace Velravex.DebugTools
{
    public static class SponsorBonusSettings_ParameterDescription
    {
        /// <summary>
        /// Stacked case labels let several bonus types share one text. Any type not listed here,
        /// BOSS_LOOT_UPGRADE among them, falls to the default saying the parameter is unused.
        /// Worked readings of these texts: DISCOUNT_IN_SHOP with 0.2 turns a price of 100 into 100
        /// * (1 - 0.2) = 80. MORE_SPECIALS_USAGES with 1.5 on a limit of 3 gives CeilToInt(4.5) =
        /// 5. COUNTER_ROOMS_TIME_UPGRADE with 0.5 on 25 seconds gives Ceil(12.5) = 13.
        /// </summary>
        public static string GetDescriptionForParameterA(SponsorBonusType bonusType)
        {
            switch (bonusType)
            {
                case SponsorBonusType.RANGED_ENEMIES_LOWER_HP:
                case SponsorBonusType.MELEE_ENEMIES_LOWER_HP:
                case SponsorBonusType.BOSSES_LOWER_HP:
                    return "Lowering percent: hp = hp * parameter";
                case SponsorBonusType.NO_ENEMIES_IN_ROOM:
                    return "Probability for no enemies (0-1)";
                case SponsorBonusType.MORE_SPECIAL_ITEM_ROOM:
                case SponsorBonusType.MORE_WEAPON_ROOM:
                case SponsorBonusType.MORE_PERK_ROOM:
                case SponsorBonusType.SOCIAL_ROOM_UPGRADE:
                case SponsorBonusType.FAME_ROOM_UPGRADE:
                    return "Multiplier for room type probability";
                case SponsorBonusType.MORE_ITEMS_IN_SHOP:
                    // Per this text, a value of 1.6 becomes 2 extra items after rounding.
                    return "Number of extra items in shop (rounded to int)";
                case SponsorBonusType.BETTER_SELL_PRICE:
                    return "sell_price = price * this * (discount (if applied))";
                case SponsorBonusType.DISCOUNT_IN_SHOP:
                    return "price = price * (1 - this)";
                case SponsorBonusType.LONGER_BOOST:
                    return "number of extra rooms";
                case SponsorBonusType.SHORTER_COOLDOWN:
                    return "cooldown = cooldown * this";
                case SponsorBonusType.EXTRA_HEART_DROP_PROBABILITY:
                    return "probability += this";
                case SponsorBonusType.EXTRA_WEAPON_REWARD:
                    return "number of extra weapons from machine";
                case SponsorBonusType.EXTRA_SPECIAL_ITEM_REWARD:
                    return "number of extra special items from machine";
                case SponsorBonusType.EXTRA_HEALTH_ONE:
                case SponsorBonusType.EXTRA_HEALTH_TWO:
                    // Per this text, health counts in halves, so a value of 2 adds one heart and 3
                    // adds one and a half.
                    return "number of extra life for player (2 is one heart)";
                case SponsorBonusType.PROTECTION_FROM_HEALTH_MACHINE:
                    return "number of shields from machine";
                case SponsorBonusType.MORE_SPECIALS_USAGES:
                    return "useLimit = CeilToInt(this * useLimit)";
                case SponsorBonusType.ENEMIES_MORE_FAME:
                    return "fame = fame * this";
                case SponsorBonusType.ENEMIES_MORE_LIKES:
                    return "likes = likes * this";
                case SponsorBonusType.PERK_ROOM_UPGRADE:
                    return "number of extra perk machines";
                case SponsorBonusType.WEAPON_INVENTORY_UPGRADE:
                    return "number of extra slots for weapon (over 1 isn't supported by ui)";
                case SponsorBonusType.COUNTER_ROOMS_TIME_UPGRADE:
                    return "seconds = Ceil(seconds * this)";
                case SponsorBonusType.MINI_BOSS_LOOT_UPGRADE:
                    return "number of extra draws for loot";
                default:
                    return "Parameter is not used by this bonus";
            }
        }

        /// <summary>
        /// Only MINI_BOSS_LOOT_UPGRADE and BOSS_LOOT_UPGRADE have a meaning for B, and every other
        /// type gets the unused text. MINI_BOSS_LOOT_UPGRADE is the one type described for both
        /// parameters: A as extra loot draws and B as a reward multiplier. BOSS_LOOT_UPGRADE has B
        /// alone.
        /// </summary>
        public static string GetDescriptionForParameterB(SponsorBonusType bonusType)
        {
            switch (bonusType)
            {
                case SponsorBonusType.MINI_BOSS_LOOT_UPGRADE:
                case SponsorBonusType.BOSS_LOOT_UPGRADE:
                    return "Multiplier for reward for this room";
                default:
                    return "Parameter is not used by this bonus";
            }
        }
    }
}
