/*
 * Entitas component holding an entity's skin view; the switch system calls UpdateSkin through it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinViewComponent : IComponent
    {
        public ISkinView Value;
    }
}
