/*
 * Marker entity linking the owner's id to the targeted entity's id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingMarkerComponent : IComponent
    {
        public int OwnerEntityId;
        public int TargetedEntityId;
    }
}
