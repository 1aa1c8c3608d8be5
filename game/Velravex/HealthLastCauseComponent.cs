/*
 * Game-context component holding one HealthChangeCause reference per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthLastCauseComponent : IComponent
    {
        public HealthChangeCause Value;
    }
}
