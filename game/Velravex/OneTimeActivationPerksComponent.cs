/*
 * Game-context component holding a list of perk types for an entity.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class OneTimeActivationPerksComponent : IComponent
    {
        public List<PerkType> Value;
    }
}
