/*
 * Game-context component that holds a set of integer ids for special-move entities belonging to an
 * actor.
 */
using Entitas;
using System.Collections.Generic;

namespace Velravex.SpecialMove
{
    [Game]
    public sealed class SpecialMoveActorComponent : IComponent
    {
        public HashSet<int> SpecialMoveEntities;
    }
}
