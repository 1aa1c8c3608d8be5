/*
 * Sine offset already applied to position; next frame subtracts it.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TranslationSineChangeComponent : IComponent
    {
        public float Value;
    }
}
