using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace Velravex.Features.Translation
{
    /// <summary>
    /// Added to the entity along with TranslationToPointComponent and means that we destroy when the TranslationToPoint is done and not if it gets destroyed by anything else.
    /// Contains no data.
    /// </summary>
    [Game]
    public sealed class TranslationToPointDestroyOnEndComponent : IComponent
    {
    }
}
