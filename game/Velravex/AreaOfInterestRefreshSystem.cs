using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Each frame lists the players standing in each area of interest (inside the area's collider) and shows
    /// their number. Areas that are fully ready are left alone until the level selection resets them.
    /// </summary>
    public class AreaOfInterestRefreshSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> areasGroup;
        private readonly IGroup<GameEntity> playersGroup;

        public AreaOfInterestRefreshSystem(Contexts contexts)
        {
            areasGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.AreaOfInterest)
                .NoneOf(GameMatcher.ReadyAreaFullyReady, GameMatcher.Destroyed));
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var area in areasGroup.GetEntities())
            {
                var areaCollider = GetAreaCollider(area);
                var inside = areaCollider == null
                    ? new List<GameEntity>()
                    : playersGroup.GetEntities().Where(p => areaCollider.OverlapPoint(GetPosition(p))).ToList();

                if (area.hasAreaOfInterestActorsInside && area.areaOfInterestActorsInside.Value.SequenceEqual(inside))
                {
                    continue;
                }

                area.ReplaceAreaOfInterestActorsInside(inside);
                if (!area.hasAreaOfInterestView)
                {
                    continue;
                }
                if (inside.Count > 0)
                {
                    area.areaOfInterestView.Value.SetWithActorsInside(inside.Count);
                }
                else
                {
                    area.areaOfInterestView.Value.SetEmpty();
                }
            }
        }

        private static Collider2D GetAreaCollider(GameEntity area)
        {
            if (area.hasReadyAreaView && area.readyAreaView.Value != null)
            {
                return area.readyAreaView.Value.GetComponent<Collider2D>();
            }
            return area.hasView && area.view.Value != null ? area.view.Value.GetComponent<Collider2D>() : null;
        }

        /// <summary>
        /// The transform is where the player is shown (the level selection moves it out of the area on cancel).
        /// </summary>
        private static Vector2 GetPosition(GameEntity player) =>
            player.hasTransform && player.transform.Value != null
                ? (Vector2)player.transform.Value.position
                : player.position.Value;
    }
}
