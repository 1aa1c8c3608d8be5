/*
 * Game component holding an entity id, resolved elsewhere through GetEntityWithId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ActorOwnerId : IComponent
    {
        public int Value;
    }
}
