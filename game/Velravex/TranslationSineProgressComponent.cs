/*
 * Seconds into the wave; DirectionSign, added as 1, flips the sway side.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TranslationSineProgressComponent : IComponent
    {
        public float Value;
        public int DirectionSign;
    }
}
