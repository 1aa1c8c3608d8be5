/*
 * Each frame finds the input controller whose id equals the player's ControllerId and writes its
 * move vector as the player's MovementDirection, which the moving-flag and move systems read next.
 * Pausing or a controls lock writes a zero vector instead of skipping, so a moving player stops.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The move input of a player's pad becomes its movement direction. A dashing player keeps its dash direction;
    /// a locked player (cutscene, open screen) and every player while the game is paused stand still.
    /// </summary>
    public class MovementSetDirectionFromInputSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> playersGroup;
        private readonly IGroup<InputEntity> controllersGroup;

        public MovementSetDirectionFromInputSystem(Contexts contexts)
        {
            playersGroup = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.Movable)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
            controllersGroup = contexts.input.GetGroup(InputMatcher.AllOf(InputMatcher.InputController, InputMatcher.InputMove));
        }

        public void Execute()
        {
            var paused = PauseHelper.IsGamePaused();
            foreach (var player in playersGroup.GetEntities())
            {
                // Both the requested and the running dash are skipped, so input does not overwrite
                // the movement direction in either phase.
                if (player.isDashingActorDashing || player.isDashingActorActivateDash)
                {
                    continue;
                }

                var locked = PlayerCutsceneHelper.AreControlsLocked(player);
                var direction = paused || locked ? Vector2.zero : GetMove(player.controllable.ControllerId);
                // In Entitas a replace re-adds the component for collectors, so writing only on
                // change keeps MovementUpdateViewSystem from triggering every frame; a player
                // without a direction yet gets one here.
                if (!player.hasMovementDirection || player.movementDirection.Value != direction)
                {
                    player.ReplaceMovementDirection(direction);
                }
            }
        }

        private Vector2 GetMove(int controllerId)
        {
            foreach (var controller in controllersGroup)
            {
                if (controller.inputControllerId.Value == controllerId)
                {
                    return controller.inputMove.Value;
                }
            }

            // No matching controller means no input, so the player stands still.
            return Vector2.zero;
        }
    }
}
