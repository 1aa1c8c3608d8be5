/*
 * Game-context component that stores one float: the normalized elapsed distance of a to-point
 * translation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Features.Translation
{
    [Game]
    public sealed class TranslationToPointNormalizedElapsedDistanceComponent : IComponent
    {
        public float Value;
    }
}
