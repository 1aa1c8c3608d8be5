using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Turns a new TranslationToPoint into a straight translation from the current position towards its end point.
    /// </summary>
    public class TranslationToPointCreateTranslationSystem : ReactiveSystem<GameEntity>
    {
        public TranslationToPointCreateTranslationSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.TranslationToPoint.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasTranslationToPoint && entity.hasPosition;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var start = e.position.Value;
                var toPoint = e.translationToPoint;
                var distance = Vector2.Distance(start, toPoint.EndPoint);
                // A MaxDistance of 0 or less means the end point is not limited.
                if (toPoint.MaxDistance > 0f)
                {
                    distance = Mathf.Min(distance, toPoint.MaxDistance);
                }

                e.ReplaceTranslationToPointStartPosition(start);
                e.ReplaceTranslationToPointStartingDistance(distance);
                e.ReplaceTranslation((toPoint.EndPoint - start).normalized, toPoint.Velocity);
                e.isTranslationDone = false;
                // Nothing to travel counts as arrived at once.
                e.ReplaceTranslationToPointNormalizedElapsedDistance(distance > 0f ? 0f : 1f);
            }
        }
    }
}
