/*
 * Game component tagging an entity with the PerkType it carries.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PerkComponent : IComponent
    {
        public PerkType Value;
    }
}
