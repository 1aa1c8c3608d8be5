using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Counts down the auras that last a limited time; when one runs out, the actors inside lose what it gave them
    /// and the aura goes.
    /// </summary>
    public class AuraUpdateLeftDurationSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> aurasGroup;

        public AuraUpdateLeftDurationSystem(Contexts contexts)
        {
            aurasGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Aura, GameMatcher.AuraLeftDuration)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var aura in aurasGroup.GetEntities())
            {
                var left = aura.auraLeftDuration.Value - Time.deltaTime;
                aura.ReplaceAuraLeftDuration(left);
                if (left > 0f)
                {
                    continue;
                }

                aura.aura.Value.HandleActorsInside(aura, new List<GameEntity>());
                aura.isDestroyed = true;
            }
        }
    }
}
