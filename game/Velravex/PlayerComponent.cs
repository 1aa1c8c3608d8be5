/*
 * Entitas game component that marks an entity as a player with its id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PlayerComponent : IComponent
    {
        public int PlayerId;
    }
}
