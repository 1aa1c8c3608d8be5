using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Sways a translating entity sideways along a sine wave; runs before the position update.
    /// </summary>
    public class TranslationSineSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationSineSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationSine, GameMatcher.Translation, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                if (!e.hasTranslationSineProgress)
                {
                    e.AddTranslationSineProgress(0f, 1);
                }
                if (!e.hasTranslationSineChange)
                {
                    e.AddTranslationSineChange(0f);
                }

                var progress = e.translationSineProgress;
                var newProgress = progress.Value + Time.deltaTime;
                // One full wave per second, one unit to each side; the change holds the last sine value so only
                // the difference moves the entity.
                var sine = Mathf.Sin(newProgress * 2f * Mathf.PI) * progress.DirectionSign;
                var delta = sine - e.translationSineChange.Value;

                var direction = e.translation.Direction;
                var side = new Vector2(-direction.y, direction.x);
                e.ReplacePosition(e.position.Value + side * delta);
                e.ReplaceTranslationSineChange(sine);
                e.ReplaceTranslationSineProgress(newProgress, progress.DirectionSign);
            }
        }
    }
}
