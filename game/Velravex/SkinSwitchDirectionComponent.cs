/*
 * Game component holding a left or right direction for skin switching.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinSwitchDirectionComponent : IComponent
    {
        public LeftRightDirection Value;
    }
}
