/*
 * Effect ordering enum, RANDOM or ORDERED; RANDOM is the zero default.
 */
namespace VHS
{
    public enum EffectOrder
    {
        RANDOM,
        ORDERED
    }
}
