/*
 * Vibration strengths; WEAK is set to 0 and the rest follow as 1 to 4.
 */
namespace Velravex
{
    public enum VibrationType
    {
        WEAK = 0,
        MEDIUM,
        STRONG,
        MINI_BOSS_DEATH,
        BOSS_DEATH
    }
}
