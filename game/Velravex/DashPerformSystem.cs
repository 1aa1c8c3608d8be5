using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Runs a player's dash: it starts along the movement direction (or the facing side when standing) with the
    /// dash's force multiplier and invincibility, lasts the dash's duration, then stops and restarts the dash
    /// cooldown. A dash started from a done cooldown leaves a double dash when the player has one.
    /// </summary>
    public class DashPerformSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> group;

        public DashPerformSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            group = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.DashingActor)
                .AnyOf(GameMatcher.DashingActorActivateDash, GameMatcher.DashingActorDashing));
        }

        public void Execute()
        {
            foreach (var player in group.GetEntities())
            {
                var dash = gameContext.GetEntityWithId(player.dashingActor.DashEntityId);
                if (dash == null)
                {
                    continue;
                }

                if (player.isDashingActorActivateDash)
                {
                    StartDash(player, dash);
                }
                else if (player.isDestroyed || !dash.hasDashLeftTicks || dash.dashLeftTicks.Value <= 1)
                {
                    StopDash(player, dash);
                }
                else
                {
                    dash.ReplaceDashLeftTicks(dash.dashLeftTicks.Value - 1);
                }
            }
        }

        private static void StartDash(GameEntity player, GameEntity dash)
        {
            player.isDashingActorActivateDash = false;
            player.isDashingActorDashing = true;

            var direction = player.hasMovementDirection ? player.movementDirection.Value : Vector2.zero;
            if (direction == Vector2.zero)
            {
                var facingLeft = player.hasMovementView && player.movementView.Value.IsFacingLeft;
                direction = facingLeft ? Vector2.left : Vector2.right;
            }
            direction = direction.normalized;
            player.ReplaceMovementDirection(direction);

            // The dash entity carries the multiplier for its player while the dash lasts.
            dash.ReplaceMovementForceMultiplier(dash.dash.MovementForceMultiplier, player.id.value);
            dash.ReplaceDashLeftTicks(Mathf.Max(1, Mathf.RoundToInt(dash.dash.Duration / Time.deltaTime)));
            player.isDashInvincible = true;
            if (player.hasDashView)
            {
                player.dashView.Value.StartDash(direction);
            }
        }

        private static void StopDash(GameEntity player, GameEntity dash)
        {
            player.isDashingActorDashing = false;
            player.isDashInvincible = false;
            if (dash.hasMovementForceMultiplier)
            {
                dash.RemoveMovementForceMultiplier();
            }
            if (dash.hasDashLeftTicks)
            {
                dash.RemoveDashLeftTicks();
            }
            if (player.hasDashView)
            {
                player.dashView.Value.StopDash();
            }

            // A dash made with a done cooldown leaves the double dash; one made with the double dash does not.
            if (dash.hasDoubleDash && dash.isCooldownDone)
            {
                dash.ReplaceDoubleDash(true);
            }
            dash.isCooldownReset = true;
        }
    }
}
