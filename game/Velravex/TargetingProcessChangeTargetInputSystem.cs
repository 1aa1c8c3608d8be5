/*
 * Each frame, unless paused, matches controllers with a change-target input to living controllable
 * players that share the controller id and sets their TargetingForceChange;
 * TargetingSelectTargetSystem consumes the step and resets it to NONE.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The change-target input of a controller asks its player's targeting to step to the next or previous
    /// target (TargetingSelectTargetSystem does the step).
    /// </summary>
    public class TargetingProcessChangeTargetInputSystem : IExecuteSystem
    {
        private readonly IGroup<InputEntity> controllers;
        private readonly IGroup<GameEntity> players;

        public TargetingProcessChangeTargetInputSystem(Contexts contexts)
        {
            controllers = contexts.input.GetGroup(InputMatcher.AllOf(InputMatcher.InputController, InputMatcher.InputControllerId)
                .AnyOf(InputMatcher.InputChangeTargetNext, InputMatcher.InputChangeTargetPrevious));
            // Only players that already carry TargetingForceChange match, so a player without it
            // ignores the input.
            players = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.TargetingForceChange)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
        }

        public void Execute()
        {
            if (PauseHelper.IsGamePaused())
            {
                return;
            }

            foreach (var controller in controllers.GetEntities())
            {
                // NEXT wins when a controller has both inputs; otherwise the group guarantees the
                // input is PREVIOUS.
                var change = controller.isInputChangeTargetNext ? TargetingForceChangeType.NEXT : TargetingForceChangeType.PREVIOUS;
                foreach (var player in players.GetEntities())
                {
                    // Players whose controls a cutscene locks drop the input.
                    if (player.controllable.ControllerId == controller.inputControllerId.Value && !PlayerCutsceneHelper.AreControlsLocked(player))
                    {
                        player.ReplaceTargetingForceChange(change);
                    }
                }
            }
        }
    }
}
