/*
 * Game-context component holding a Transform for an entity.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class ViewCreateParentComponent : IComponent
    {
        public UnityEngine.Transform Value;
    }
}
