using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace Velravex.Features.Translation
{
    /// <summary>
    /// Holds information about the movement from current position to end point for an entity that is temporarily frozen after an UltraGlock hit - all the data corresponds to the status when the glock hit landed.
    /// This is here, so TranslationToPointComponent can be used along with TranslationFreezeComponent and don't override any data.
    /// </summary>
    [Game]
    public sealed class TranslationFreezeComponent : IComponent
    {
        /// <summary>
        /// Values are captured when the hit lands, so VelocityInMomentOfFreeze is the speed to
        /// restore after the freeze.
        /// </summary>
        public float FreezeDelay;
        public float FreezeDuration;
        public float VelocityInMomentOfFreeze;
        public float ElapsedDuration;
    }
}
