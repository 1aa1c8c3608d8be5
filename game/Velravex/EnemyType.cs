/*
 * Lists every enemy kind with explicit integer values grouped into bands: 0–18, 100–107,
 * 1002–1015, 2000–2017, 3000–3180, 4010–4080, and 10000. Because each member has a fixed number,
 * declaration order does not matter. A serialized EnemyType, such as EnemyMapData.enemyType, is
 * stored by that number, so changing a value remaps existing data. No two members share a value.
 */
namespace Velravex
{
    public enum EnemyType
    {
        M11_T1_RAT_FUCK = 0,
        M12_T1_JUMPING_TOAD = 1,
        R1_T1_CRAB_CHAINGUN = 2,
        R14_T1_SKUNK = 3,
        M6_T1_RAGING_BAT = 4,
        R5_T1_GOLEM = 5,
        R2_T1_PENGUIN = 6,
        R3_T1_UMBRELLA_WORM = 7,
        R7_T1_RAT_SHAMAN = 8,
        R10_T1_OCTOPUS = 9,
        R9_T1_TURKEY = 10,
        M1_T1_TURKEY_FETUS = 11,
        R4_T1_FLYING_FROG = 12,
        R6_T1_CANARY = 13,
        R8_T1_FLYING_BEAR = 14,
        M3_T1 = 15,
        M3_T1_A = 16,
        M2_T1_EXPLODING_HORNET = 17,
        M3_T0_HUGGER = 18,

        /// <summary>
        /// Values in this group step by ten from 3000 (for example, R1_T3_CRAB_CHAINGUN = 3020).
        /// 3110 is skipped between R9_T3_TURKEY and R4_T3_FLYING_FROG.
        /// </summary>
        M11_T3_RAT_FUCK = 3000,
        M12_T3_JUMPING_TOAD = 3010,
        R1_T3_CRAB_CHAINGUN = 3020,
        R14_T3_SKUNK = 3030,
        M6_T3_RAGING_BAT = 3040,
        R5_T3_GOLEM = 3050,
        R2_T3_PENGUIN = 3060,
        R3_T3_UMBRELLA_WORM = 3070,
        R7_T3_RAT_SHAMAN = 3080,
        R10_T3_OCTOPUS = 3090,
        R9_T3_TURKEY = 3100,
        R4_T3_FLYING_FROG = 3120,
        R6_T3_CANARY = 3130,
        R8_T3_FLYING_BEAR = 3140,
        M3_T3 = 3150,
        M3_T3_A = 3160,
        M3_T3_B = 3170,
        M2_T3_EXPLODING_HORNET = 3180,

        M12_T2_ELITE_TOAD = 100,
        R14_T2_ELITE_SKUNK = 101,
        M6_T2_ELITE_BAT = 102,
        R2_T2_ELITE_PENGUIN = 103,
        R4_T2_PURPLE_FLYING_FROG = 104,
        R3_T2_GRANADE_WORM = 105,
        R10_T2_OCTOPUS = 106,
        R6_T2_ELITE_CANARY = 107,

        /// <summary>
        /// This group steps by ten from 4010, unlike the consecutive 100–107 group above.
        /// </summary>
        M12_T4_ELITE_TOAD = 4010,
        R14_T4_ELITE_SKUNK = 4020,
        M6_T4_ELITE_BAT = 4030,
        R2_T4_ELITE_PENGUIN = 4040,
        R4_T4_PURPLE_FLYING_FROG = 4050,
        R3_T4_GRANADE_WORM = 4060,
        R10_T4_OCTOPUS = 4070,
        R6_T4_ELITE_CANARY = 4080,

        MB_02_MEGA_GOLEM = 1002,
        MB_03_A_HUGGER = 1003,
        MB_03_B = 1004,
        MB_03_C = 1005,
        MB_03_D = 1006,
        MB_03_E = 1007,
        MB_04_MOLE = 1008,
        MB_05_HAMSTER = 1009,
        MB_06_MONKEY = 1010,
        MB_07_BIG_BATS_YOUNGER_BROTHER = 1011,
        MB_08_WICKED_HEDGEHOG = 1012,
        MB_09_JUNK_PRINCESS = 1013,
        /// <summary>
        /// 1014 is skipped, so this entry is 1015 rather than following 1013.
        /// </summary>
        MB_10_LIONSTEINS_APPRENTICE = 1015,

        B_00_BOSS_ASS = 2000,
        B_01_MEGA_TOAD = 2001,
        B_02_GIGA_GOLEM = 2002,
        /// <summary>
        /// In this group, values follow declaration order rather than the number in the member
        /// name; this one is 2003.
        /// </summary>
        B_04_MEGA_MOLE = 2003,
        B_05_MEGA_HAMSTER = 2004,
        B_06_MEGA_MONKEY = 2005,
        B_07_BIG_BAT = 2006,
        B_03_A_BLIND_HUGGER = 2007,
        B_03_B = 2008,
        B_03_C = 2009,
        B_03_D = 2010,
        B_03_E = 2011,
        B_08_WICKED_HEDGEHOG = 2012,
        B_09_JUNK_QUEEN = 2013,
        B_09_A_QUEENS_MONKEY_TOY = 2014,
        B_10_LIONSTEIN = 2015,
        B_10_A_LIONSTEINS_TURRET = 2016,
        B_11_DJ_HORSE = 2017,

        /// <summary>
        /// Sits at 10000, apart from every other band.
        /// </summary>
        DEV_MOB = 10000
    }
}
