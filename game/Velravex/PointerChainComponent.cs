/*
 * Game component holding two entity ids: OwnerPointerId and OriginalTargetId.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PointerChainComponent : IComponent
    {
        public int OwnerPointerId;
        public int OriginalTargetId;
    }
}
