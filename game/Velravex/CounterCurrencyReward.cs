/*
 * Currency a counter can reward: FAME (0) or LIKE (1).
 */
namespace Velravex
{
    public enum CounterCurrencyReward
    {
        FAME,
        LIKE
    }
}
