/*
 * Players inside an area, in group order, rewritten by AreaOfInterestRefreshSystem when they
 * change.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AreaOfInterestActorsInsideComponent : IComponent
    {
        public List<GameEntity> Value;
    }
}
