using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Turns a homing translation towards its target while the target still exists.
    /// </summary>
    public class TranslationHomingSystem : IExecuteSystem
    {
        private readonly GameContext game;
        private readonly IGroup<GameEntity> group;

        public TranslationHomingSystem(Contexts contexts)
        {
            game = contexts.game;
            group = game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TranslationHoming, GameMatcher.Translation, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                // The target may have been destroyed since the homing started; the translation then keeps its direction.
                var target = game.GetEntityWithId(e.translationHoming.TargetEntityId);
                if (target == null || target.isDestroyed || !target.hasPosition)
                {
                    continue;
                }

                var toTarget = target.position.Value - e.position.Value;
                if (toTarget.sqrMagnitude <= 0f)
                {
                    continue;
                }
                e.ReplaceTranslation(toTarget.normalized, e.translation.Velocity);
            }
        }
    }
}
