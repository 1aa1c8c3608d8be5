/*
 * Each frame, every non-destroyed mine with a team and a view takes the Collider2D on its view. It
 * then looks among entities of the opposite team for the first one that has health and a position,
 * is alive and not destroyed, and whose position point lies inside that collider. If one is found,
 * the mine's handler explodes the mine on that actor.
 */
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A laid mine explodes when a living actor of the team it is against comes onto it: stands inside its view's
    /// collider.
    /// </summary>
    public class MineExplodeOnActorInsideSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> minesGroup;

        public MineExplodeOnActorInsideSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            minesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Mine, GameMatcher.Team, GameMatcher.View)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var mine in minesGroup.GetEntities())
            {
                // A mine whose view object is gone or has no 2D collider is skipped this frame,
                // not removed.
                var mineCollider = mine.view.Value != null ? mine.view.Value.GetComponent<Collider2D>() : null;
                if (mineCollider == null)
                {
                    continue;
                }

                var actor = gameContext.GetEntitiesWithTeam(mine.team.Value.Opposite())
                    .FirstOrDefault(e => e.hasHealthCurrent && e.hasPosition && !e.isDestroyed && !e.isHealthDead
                                         && mineCollider.OverlapPoint(e.position.Value));
                if (actor != null)
                {
                    mine.mine.MineHandler.Explode(mine, actor);
                }
            }
        }
    }
}
