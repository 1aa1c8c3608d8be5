/*
 * Game-context component holding one int value per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthMaxComponent : IComponent
    {
        public int Value;
    }
}
