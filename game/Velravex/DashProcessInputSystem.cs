/*
 * Turns dash-button input into a dash request on the matching player. Each newly added dash action
 * is matched by controller id against players who can move, are alive, and are not already
 * starting or in a dash. The player's dash entity then decides: a done cooldown just sets
 * ActivateDash; otherwise an unused double dash is spent. DashPerformSystem picks up the flag.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// The dash button of a pad starts a dash of its player when the player can move and is not locked, not already
    /// dashing, and its dash entity's cooldown is done or a double dash is left (which it then uses up).
    /// </summary>
    public class DashProcessInputSystem : ReactiveSystem<InputEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> playersGroup;

        public DashProcessInputSystem(Contexts contexts) : base(contexts.input)
        {
            gameContext = contexts.game;
            // Leaving out ActivateDash and Dashing keeps a second press from restarting a dash
            // that is under way.
            playersGroup = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.Movable, GameMatcher.DashingActor)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead, GameMatcher.DashingActorActivateDash, GameMatcher.DashingActorDashing));
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.InputDashAction.Added());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.isInputDashAction && entity.hasInputControllerId;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            // Presses made while paused are dropped, not deferred, because the collector has
            // already been cleared for this batch.
            if (PauseHelper.IsGamePaused())
            {
                return;
            }

            foreach (var input in entities)
            {
                foreach (var player in playersGroup.GetEntities())
                {
                    if (player.controllable.ControllerId != input.inputControllerId.Value
                        || PlayerCutsceneHelper.AreControlsLocked(player))
                    {
                        continue;
                    }

                    var dash = gameContext.GetEntityWithId(player.dashingActor.DashEntityId);
                    if (dash == null || !dash.hasDash)
                    {
                        continue;
                    }

                    // The cooldown comes first, so the double dash stays saved. With both
                    // available, the first press leaves CanDoubleDash true.
                    if (dash.isCooldownDone)
                    {
                        player.isDashingActorActivateDash = true;
                    }
                    else if (dash.hasDoubleDash && dash.doubleDash.CanDoubleDash)
                    {
                        // Spent before the dash runs. StopDash gives it back only to a dash that
                        // began with a done cooldown.
                        dash.ReplaceDoubleDash(false);
                        player.isDashingActorActivateDash = true;
                    }
                }
            }
        }
    }
}
