/*
 * Links the LowHPBonusView that LowHPBonusHelper shows or hides.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LowHpBonusViewComponent : IComponent
    {
        public LowHPBonusView Value;
    }
}
