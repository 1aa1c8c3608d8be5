/*
 * Offset progress in seconds; missing reads as 0 and grows by deltaTime.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TranslationOffsetProgressComponent : IComponent
    {
        public float Value;
    }
}
