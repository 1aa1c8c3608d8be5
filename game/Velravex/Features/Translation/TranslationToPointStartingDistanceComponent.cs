using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace Velravex.Features.Translation
{
    /// <summary>
    /// Contains information about the translation distance from the start for entity with TranslationComponent.
    /// </summary>
    [Game]
    public sealed class TranslationToPointStartingDistanceComponent : IComponent
    {
        /// <summary>
        /// Distance from the start to the end point, used as the total for the movement.
        /// </summary>
        public float Value;
    }
}
