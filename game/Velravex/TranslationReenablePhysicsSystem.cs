/*
 * Undoes TranslationDisablePhysicsSystem: flagged entities get rigidbody simulation back once
 * their translation to a point is gone or marked done, and the flag is cleared.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns the rigidbody simulation back on once the translation to a point is over.
    /// </summary>
    public class TranslationReenablePhysicsSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationReenablePhysicsSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationPhysicsTemporaryDisabled, GameMatcher.Rigidbody2d));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                // Still moving, so physics stays off; the done flag or the later removal of
                // TranslationToPoint releases it.
                if (e.hasTranslationToPoint && !e.isTranslationDone)
                {
                    continue;
                }
                if (e.rigidbody2d.Value != null)
                {
                    e.rigidbody2d.Value.simulated = true;
                }
                e.isTranslationPhysicsTemporaryDisabled = false;
            }
        }
    }
}
