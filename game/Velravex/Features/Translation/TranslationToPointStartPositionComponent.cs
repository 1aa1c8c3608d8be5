using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Contains information about the translation start position for entity with TranslationComponent.
    /// </summary>
    [Game]
    public sealed class TranslationToPointStartPositionComponent : IComponent
    {
        /// <summary>
        /// Start position of a point-to-point translation, recorded so distance travelled can be
        /// measured from it.
        /// </summary>
        public Vector2 Value;
    }
}
