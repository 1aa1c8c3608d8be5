/*
 * Special item kinds with explicit values from 0 to 28, so adding members does not shift existing
 * ones.
 */
namespace Velravex {
    public enum SpecialType {
        DAMAGE_BOOST_AURA = 0,
        MEDKIT = 1,
        TAUNT = 2,
        SHOCK = 3,
        TURRET = 4,
        EXPLOSION = 5,
        CHAIN_SHOCK = 6,
        TORNADO = 7,
        HEALTH_STATION = 8,
        STIMPACK = 9,
        AUTO_REVIVE = 10,
        ELECTRIC_MINE = 11,
        STUN_EXPLOSION = 12,
        FART = 13,
        TERMINATOR = 14,
        /// <summary>
        /// A separate kind from TURRET at 4, not another name for it.
        /// </summary>
        TURRET_PLAYER_WEAPON = 15,
        MIRROR = 16,
        BOMB = 17,
        STINKY_MINE = 18,
        EXPLOSIVE_MINE = 19,
        ICE_MINE = 20,
        BOMBERMAN = 21,
        TAUNT_TOTEM = 22,
        TNT = 23,
        INVISIBILITY = 24,
        FORCE_FIELD = 25,
        TELEPORT = 26,
        BIG_MEDKIT = 27,
        ROBOT = 28,
    }
}
