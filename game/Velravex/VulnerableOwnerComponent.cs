/*
 * Game-context component holding an integer owner entity id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VulnerableOwnerComponent : IComponent
    {
        public int OwnerId;
    }
}
