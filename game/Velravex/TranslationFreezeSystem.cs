/*
 * Pauses an entity's translation for a while: ElapsedDuration grows by Time.deltaTime each frame,
 * velocity drops to zero once it passes FreezeDelay, and after FreezeDelay + FreezeDuration the
 * stored VelocityInMomentOfFreeze is put back and the freeze removed.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Stops a translation for FreezeDuration after FreezeDelay, then restores the velocity it had when frozen.
    /// </summary>
    public class TranslationFreezeSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationFreezeSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationFreeze, GameMatcher.Translation)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var freeze = e.translationFreeze;
                var elapsed = freeze.ElapsedDuration + Time.deltaTime;
                var direction = e.translation.Direction;

                // Example: delay 0.5 and duration 1 restore the velocity at elapsed 1.5 or later,
                // keeping the current direction.
                if (elapsed >= freeze.FreezeDelay + freeze.FreezeDuration)
                {
                    e.ReplaceTranslation(direction, freeze.VelocityInMomentOfFreeze);
                    e.RemoveTranslationFreeze();
                    continue;
                }

                // Zeroing only while velocity is nonzero avoids replacing Translation on every
                // frozen frame.
                if (elapsed >= freeze.FreezeDelay && e.translation.Velocity != 0f)
                {
                    e.ReplaceTranslation(direction, 0f);
                }
                e.ReplaceTranslationFreeze(freeze.FreezeDelay, freeze.FreezeDuration, freeze.VelocityInMomentOfFreeze, elapsed);
            }
        }
    }
}
