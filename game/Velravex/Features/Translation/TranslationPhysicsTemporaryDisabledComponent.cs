using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace Velravex.Features.Translation
{
    /// <summary>
    /// TranslationPhysicsSystem disable gameobject after TranslationToPoint is done.This component avoids it
    /// </summary>
    [Game]
    public sealed class TranslationPhysicsTemporaryDisabledComponent : IComponent
    {
    }
}
