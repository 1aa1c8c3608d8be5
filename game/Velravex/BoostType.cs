/*
 * Boost kinds with explicit values 0 to 2: damage, like and fame multipliers.
 */
namespace Velravex
{
    public enum BoostType
    {
        DamageMultiplier = 0,
        LikeMultiplier = 1,
        FameMultiplier = 2,
    }
}
