/*
 * Holds the damage bonus settings; LowHPBonusHelper reads their MinHP threshold.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LowHpDamageBonusComponent : IComponent
    {
        public BuffLowHPDamageBonusSettings Value;
    }
}
