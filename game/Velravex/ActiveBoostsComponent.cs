/*
 * State component mapping each BoostType to an int value per entity.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [State]
    public sealed class ActiveBoostsComponent : IComponent
    {
        public Dictionary<BoostType, int> Value;
    }
}
