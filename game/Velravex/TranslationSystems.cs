using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Updates object positions using its translation state.
    /// </summary>
    public sealed class TranslationSystems : Feature
    {
        public TranslationSystems(Contexts contexts) : base("Translation")
        {
            // Cleanup
            Add(new TranslationCleanupSystem(contexts));

            // Create translation
            Add(new TranslationToPointCreateTranslationSystem(contexts));

            // Frozen
            Add(new TranslationFreezeSystem(contexts));

            // Homing
            Add(new TranslationHomingSystem(contexts));

            // Update positions
            Add(new TranslationDisablePhysicsSystem(contexts));
            // Sine and offset run before the position update so their changes to the translation
            // apply in the same frame.
            Add(new TranslationSineSystem(contexts));
            Add(new TranslationOffsetSystem(contexts));
            Add(new TranslationUpdatePositionSystem(contexts));

            // To point
            Add(new TranslationToPointCalculateElapsedDistanceSystem(contexts));
            // Runs after the elapsed distance is recalculated, so arrival is checked against this
            // frame's distance.
            Add(new TranslationToPointFinishOnPointReachedSystem(contexts));

            // Enable physics after translation is finished
            Add(new TranslationReenablePhysicsSystem(contexts));

            // Falling
            Add(new FallingSystems(contexts));

            // Trajectory
            Add(new TrajectorySystems(contexts));
        }
    }
}
