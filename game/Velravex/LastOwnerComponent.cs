/*
 * Game-context component that stores an int OwnerId on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LastOwnerComponent : IComponent
    {
        public int OwnerId;
    }
}
