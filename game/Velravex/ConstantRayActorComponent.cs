/*
 * Gives a ray-firing actor the settings of its constant ray group.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ConstantRayActorComponent : IComponent
    {
        public ConstantRayGroupData Value;
    }
}
