using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Removes a finished translation the frame after it was marked done, and destroys entities flagged to go with it.
    /// </summary>
    public class TranslationCleanupSystem : ReactiveSystem<GameEntity>
    {
        public TranslationCleanupSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TranslationDone.Added());
        }

        // A boomerang clears the done flag in the frame it turns back, so it is skipped here.
        protected override bool Filter(GameEntity entity)
        {
            return entity.isTranslationDone;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasTranslation)
                {
                    e.RemoveTranslation();
                }
                if (e.hasTranslationToPointStartPosition)
                {
                    e.RemoveTranslationToPointStartPosition();
                }
                if (e.hasTranslationToPointStartingDistance)
                {
                    e.RemoveTranslationToPointStartingDistance();
                }
                if (e.hasTranslationToPointNormalizedElapsedDistance)
                {
                    e.RemoveTranslationToPointNormalizedElapsedDistance();
                }
                if (e.hasTranslationToPoint)
                {
                    e.RemoveTranslationToPoint();
                }
                e.isTranslationDone = false;

                if (e.isTranslationToPointDestroyOnEnd)
                {
                    e.isDestroyed = true;
                }
            }
        }
    }
}
