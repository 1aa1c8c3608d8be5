/*
 * Game-context component holding one float value per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HeightComponent : IComponent
    {
        public float Value;
    }
}
