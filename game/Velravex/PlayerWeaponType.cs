/*
 * Player weapon kinds with explicit values, so adding members does not shift existing ones.
 */
namespace Velravex {
    public enum PlayerWeaponType {
        /// <summary>
        /// NONE is -1, outside the run of real weapons that starts at 0, so a default value of 0
        /// means BASIC_GUN, not no weapon.
        /// </summary>
        NONE = -1,
        BASIC_GUN = 0,
        BASIC_SHOTGUN = 1,
        GRENADE_LAUNCHER = 2,
        ROCKET_LAUNCHER = 3,
        HEART_GUN = 4,
        ELECTRIC_LASER = 5,
        RAILGUN = 6,
        POISON_SHOTGUN = 7,
        MACHINE_GUN = 8,
        ZAP_GUN = 9,
        LOB_GUN = 10,
        BOOMERANG = 11,
        FIREWORKS = 12,
        SNOWBALL = 13,
        MELODY_GUN = 14,
        BLACK_HOLE_GUN = 15,
        MARK_GUN = 16,
        CROSSBOW = 17,
        LAVA_CANNON = 18,
        CRAZY_SHOTGUN = 19,
        GOLDEN_GUN = 20,
        POOR_AIM_GUN = 21,
        SNIPER = 22,
        NERF_GUN = 23,
        BFG = 24,
        HEAVY_GUN = 25,
        UNDECIDED_GUN = 26,
        MEGA_RAILGUN = 27,
        MINCER = 28,
        SHOCKWAVE_GUN = 29,
        LINE_GUN = 30,
        SNOWBALL_THROW = 31,
    }
}
