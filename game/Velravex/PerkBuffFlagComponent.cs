/*
 * Game-context component storing a perk entity id in PerkEntityId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PerkBuffFlagComponent : IComponent
    {
        public int PerkEntityId;
    }
}
