using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Advances the scripted offset of a translation before the position update.
    /// </summary>
    public class TranslationOffsetSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public TranslationOffsetSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationOffset, GameMatcher.Translation)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                var progress = e.hasTranslationOffsetProgress ? e.translationOffsetProgress.Value : 0f;
                // TranslationOffsetData carries no curve, so only the progress moves on.
                e.ReplaceTranslationOffsetProgress(progress + Time.deltaTime);
            }
        }
    }
}
