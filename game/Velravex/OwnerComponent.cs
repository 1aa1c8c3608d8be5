/*
 * Game-context component storing an owner id, which RemoveOwnerAndKeepAsLast moves to LastOwner.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class OwnerComponent : IComponent
    {
        public int OwnerId;
    }
}
