/*
 * Perk kinds with implicit values counting from 0 in declaration order, so inserting or reordering
 * members shifts the number of every member after it.
 */
namespace Velravex {
    public enum PerkType {
        AREA_OF_EFFECT,
        KNOCK_BACK,
        POISON,
        AURA_OF_DAMAGE_AMPLIFIER,
        ADDITIONAL_CONSECUTIVE_BULLET_FRONT,
        STUN,
        SHIELD,
        LIFE_STEAL,
        HASTE,
        RANGE_ENHANCE,
        BULLET_HASTE,
        RESIST,
        DAMAGE_AMPLIFIER,
        BOUNCE,
        RAPID_FIRE,
        AURA_OF_RAPID_FIRE,
        PIERCING,
        STEEL_SHOES,
        DAMAGE_SKIN,
        POISON_SKIN,
        HOMING,
        MULTIPLY_BULLETS,
        LOW_HP_DAMAGE_BONUS,
        LOW_HP_ATTACK_FREQ_BONUS,
        HEAL_AMPLIFIER,
        MAX_HEALTH,
        STRESS_FACTOR,
        AURA_OF_RESIST,
        DAMAGE_AREA,
        POISON_AREA,
        CHAIN,
        BIG_BULLET,
    }
}
