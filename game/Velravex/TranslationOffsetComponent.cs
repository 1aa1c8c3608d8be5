/*
 * Holds TranslationOffsetData; TranslationOffsetSystem advances its progress each frame.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TranslationOffsetComponent : IComponent
    {
        public TranslationOffsetData Value;
    }
}
