using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Added to the entity along with TranslationToPointComponent and means that we affect the target when the TranslationToPoint is done.
    /// Contains no data.
    /// </summary>
    [Game]
    public sealed class TranslationToPointAffectOnEndComponent : IComponent
    {
    }
}
