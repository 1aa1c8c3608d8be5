using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Each frame lists the living actors of an aura's team that stand inside the aura's view collider (the aura's
    /// owner among them) and, when the list changes, hands it to the aura's handler.
    /// </summary>
    public class AuraProcessActorsInsideSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> auras;

        public AuraProcessActorsInsideSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            auras = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Aura, GameMatcher.Team, GameMatcher.View)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var aura in auras.GetEntities())
            {
                var auraCollider = aura.view.Value != null ? aura.view.Value.GetComponent<Collider2D>() : null;
                if (auraCollider == null)
                {
                    continue;
                }

                var inside = gameContext.GetEntitiesWithTeam(aura.team.Value)
                    .Where(actor => actor.hasHealthCurrent && actor.hasPosition && !actor.isDestroyed && !actor.isHealthDead
                                    && auraCollider.OverlapPoint(actor.position.Value))
                    .OrderBy(actor => actor.id.value)
                    .ToList();
                if (aura.hasAreaOfInterestActorsInside && aura.areaOfInterestActorsInside.Value.SequenceEqual(inside))
                {
                    continue;
                }

                aura.ReplaceAreaOfInterestActorsInside(inside);
                aura.aura.Value.HandleActorsInside(aura, inside);
            }
        }
    }
}
