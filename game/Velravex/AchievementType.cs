/*
 * Achievement identifiers, each given an explicit integer value, which IAchievementsService
 * methods receive through their AchievementType parameter. The values follow no order or step, so
 * declaration order carries no meaning and every new member needs its own value. No two members
 * currently share a value; a duplicate would make both names compare equal.
 */
namespace Velravex
{
    public enum AchievementType
    {
        FINISH_TUTORIAL = 79603,

        KILL_BOSS_1 = 18436,
        KILL_BOSS_2 = 73853,
        KILL_BOSS_3 = 47759,
        KILL_BOSS_4 = 76918,
        KILL_BOSS_5 = 93261,
        KILL_BOSS_6 = 1813,
        KILL_BOSS_7 = 60204,
        KILL_BOSS_8 = 93292,
        KILL_BOSS_9 = 80692,
        KILL_BOSS_10 = 53800,
        KILL_BOSS_11 = 37487,
        KILL_BOSS_12 = 47441,

        GET_N_LIKES_0 = 1574,
        GET_N_LIKES_1 = 39864,
        GET_N_LIKES_2 = 20962,

        SELL_WEAPON = 41239,
        SELL_N_WEAPONS = 70100,
        SELL_GOLDEN_GUN = 86188,

        BUY_GOLDEN_GUN = 12882,
        SPEND_N_IN_SHOP = 18731,

		MAX_OUT_COUNTER_ROOM = 35505,
		GET_KILLED_BY_RAT = 30805,
        GET_KILLED_BY_SPIKE = 82274,
        KILL_N_ENEMIES = 87212,
        DESTROY_N_BARRELS = 90796,
        USE_N_SPECIALS = 89883,
        INVISIBILITY_AND_BOOTS = 88504,
        USE_LOW_HP_PERKS = 13050,
        USE_SKIN_PERKS = 11917,
        DO_N_RUNS_0 = 72802,
        DO_N_RUNS_1 = 60585,
        DO_N_RUNS_2 = 63925,
        DO_N_RUNS_3 = 99143,
        KILL_BOSS_WITHOUT_DASH = 28935,
		PACIFIST_ROOM_CLEARED = 39773,
		KILL_BOSS_WITH_BASIC_GUN = 46623,
		KILL_N_ENEMIES_WITH_GOLDEN_GUN = 47110,
		KILL_SELF_WITH_STIMPACK = 3863,
		KILL_N_ENEMIES_WITH_MINE = 38807,
		TAKE_TWO_WEAPONS_IN_LOBBY = 41797,
		COMPLETE_LEVEL_IN_N_MINUTES = 83387,
		DIE_N_TIMES_IN_ROOM = 71190,
		DO_N_REVIVES_IN_ROOM = 43066,
		REVIVE_FRIEND = 9299,

		UNLOCK_ALL_PERKS = 75773,
        UNLOCK_ALL_WEAPONS = 234678,
        UNLOCK_ALL_SPECIALS = 786124,

		COMPLETE_RUN_WITHOUT_BEING_HIT = 77265,
		KILL_N_ENEMIES_AT_1_HP = 56537,
		GET_HIT_N_TIMES = 97929,
        TAKE_WEAPON_N_TIMES_FIRST = 14961,
		/// <summary>
		/// A member added after this one without an explicit value would get 57315, the previous
		/// value plus one, and could collide with an existing ID.
		/// </summary>
		FINISH_RUN_WITHOUT_DROPS = 57314
    }
}
