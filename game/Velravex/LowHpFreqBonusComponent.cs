/*
 * Holds the fire-rate bonus settings; LowHPBonusHelper reads MinHP and Bonus.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LowHpFreqBonusComponent : IComponent
    {
        public BuffLowHPFreqBonusSettings Value;
    }
}
