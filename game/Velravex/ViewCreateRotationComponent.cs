/*
 * Game-context component holding a Vector3 rotation value for an entity.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class ViewCreateRotationComponent : IComponent
    {
        public UnityEngine.Vector3 Value;
    }
}
