/*
 * Weapon's list of AdditionalAttacksData, one entry per buff granting it.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AdditionalAttacksComponent : IComponent
    {
        public List<AdditionalAttacksData> Value;
    }
}
