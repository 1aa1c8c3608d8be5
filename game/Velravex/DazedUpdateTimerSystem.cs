using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Runs the timers of dazed players once started. Alone, the timer runs out over
    /// DazedMaxTimer; while a living teammate stands in the daze area it fills DazedHealSpeedup
    /// times faster. The area's bar shows the timer as a fraction of DazedMaxTimer. Full, the
    /// player wakes up; run out, the player is dead.
    /// </summary>
    public class DazedUpdateTimerSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> dazedGroup;
        private readonly IGroup<GameEntity> playersGroup;

        public DazedUpdateTimerSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            dazedGroup = gameContext.GetGroup(GameMatcher
                .AllOf(GameMatcher.Player, GameMatcher.Dazed, GameMatcher.DazedStartTimer, GameMatcher.DazedTimer)
                .NoneOf(GameMatcher.DazedIsWakingUp, GameMatcher.Destroyed));
            playersGroup = gameContext.GetGroup(GameMatcher
                .AllOf(GameMatcher.Player, GameMatcher.Position)
                .NoneOf(GameMatcher.Dazed, GameMatcher.HealthDead, GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var player in dazedGroup.GetEntities())
            {
                var area = player.hasDazedAreaId ? gameContext.GetEntityWithId(player.dazedAreaId.Value) : null;
                var maxTimer = player.dazedMaxTimer.Value;
                var change = IsTeammateInArea(player, area) ? Time.deltaTime * player.dazedHealSpeedup.Value : -Time.deltaTime;
                var timer = Mathf.Clamp(player.dazedTimer.Value + change, 0f, maxTimer);
                player.ReplaceDazedTimer(timer);
                if (area != null && area.hasDazedView)
                {
                    area.dazedView.Value.UpdateBar(timer / maxTimer);
                }

                if (timer >= maxTimer)
                {
                    player.isDazedIsWakingUp = true;
                }
                else if (timer <= 0f)
                {
                    player.isHealthDead = true;
                    player.isDazed = false;
                    if (player.hasReviveView)
                    {
                        player.reviveView.Value.ShowFinalDeathAnimation(player.hasMovementView && player.movementView.Value.IsFacingLeft);
                    }
                }
            }
        }

        /// <summary>
        /// The daze area is its view's collider.
        /// </summary>
        private bool IsTeammateInArea(GameEntity player, GameEntity area)
        {
            var areaCollider = area != null && area.hasView ? area.view.Value.GetComponent<Collider2D>() : null;
            return areaCollider != null
                   && playersGroup.AsEnumerable().Any(p => p != player && areaCollider.OverlapPoint(p.position.Value));
        }
    }
}
