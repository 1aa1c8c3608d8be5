using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Added by TranslationSystem when <see cref="TranslationComponent"/> movement is over.
    /// Contains no data.
    /// </summary>
    [Game]
    public sealed class TranslationDoneComponent : IComponent
    {
    }
}
