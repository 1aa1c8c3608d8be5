using Entitas;
using Entitas.CodeGeneration.Attributes;
using Velravex.Data;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Holds information about the translation that changes its direction towards the chosen target, if there is one.
    /// </summary>
    [Game]
    public sealed class TranslationHomingComponent : IComponent
    {
        /// <summary>
        /// Id rather than entity, so a target destroyed before homing begins can be detected.
        /// </summary>
        public HomingData HomingData;
        //We keep the WorldObjectId instead of the target entity to handle homing to an entity that might be destroyed before it finishes its homing setup (for example after 1.5s delay)
        public int TargetEntityId;
    }
}
