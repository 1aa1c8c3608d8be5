/*
 * Holds the SineData that marks an entity for sideways sine sway.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TranslationSineComponent : IComponent
    {
        public SineData Value;
    }
}
