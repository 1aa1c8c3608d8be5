/*
 * Game component storing the id of a special entity as SpecialEntityId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialDamageBoostAuraFlagComponent : IComponent
    {
        public int SpecialEntityId;
    }
}
