/*
 * Data-less flag; SpecialAutoUseOnDeathSystem flags the specials that carry it for use when their
 * owner dies.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialAutoUseOnDeathComponent : IComponent
    {
    }
}
