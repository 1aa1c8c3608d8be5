/*
 * Game-context component holding one IHealthView reference per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthViewComponent : IComponent
    {
        public IHealthView Value;
    }
}
