/*
 * Transform whose position ViewSyncPositionSystem copies into the entity's Position every frame.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewSyncPositionComponent : IComponent
    {
        public UnityEngine.Transform PositionOwner;
    }
}
