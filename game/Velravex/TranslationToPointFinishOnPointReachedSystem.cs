/*
 * Ends point-to-point moves. It reacts whenever the normalized elapsed distance is added or
 * replaced. Once that value reaches 1, the translation is marked done. Entities flagged to affect
 * on end become empty hit objects and call AttackHelper.AffectEmptyTarget, unless they stopped
 * over a hole. Boomerangs are handed to BoomerangHelper.ReturnBoomerang instead of staying
 * finished.
 */
using Entitas;
using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Finishes translation when object reached target position.
    /// </summary>
    public class TranslationToPointFinishOnPointReachedSystem : ReactiveSystem<GameEntity>
    {
        public TranslationToPointFinishOnPointReachedSystem(Contexts contexts) : base(contexts.game)
        {

        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TranslationToPointNormalizedElapsedDistance);
        }

        protected override bool Filter(GameEntity entity)
        {
            return true;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Uses >= because a frame step can overshoot. For example, 0.98 does nothing,
                // while 1.0 or 1.03 both count as arrival.
                var reachedPointPositioned = entity.translationToPointNormalizedElapsedDistance.Value >= 1f;
                if (reachedPointPositioned)
                {
                    entity.isTranslationDone = true;
                    if (entity.isTranslationToPointAffectOnEnd)
                    {
                        entity.isEmptyHitObject = true;
                        // Landing on a hole still marks the entity as an empty hit, but skips the
                        // effect.
                        if (!HoleHelper.IsPointOnHole(entity.position.Value))
                        {
                            AttackHelper.AffectEmptyTarget(entity);
                        }
                    }
                    if (entity.hasBoomerang)
                    {
                        BoomerangHelper.ReturnBoomerang(entity);
                        // Cleared after ReturnBoomerang, so a boomerang never leaves this step
                        // marked done.
                        entity.isTranslationDone = false;
                    }
                }
            }
        }
    }
}
