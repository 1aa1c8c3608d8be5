/*
 * Each input is matched to players by controller id, so one input reaches every listed player
 * sharing that id. The target is looked up by id through GetEntityWithId on every input rather
 * than held as a reference, and is skipped once it is destroyed, no longer interactable or without
 * a handler. A paused frame returns before any collected input is handled.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Interact and AlternativeInteract of a pad call the handler of its player's interaction target, unless the
    /// game is paused or the player's controls are locked.
    /// </summary>
    public class InteractionProcessInputSystem : ReactiveSystem<InputEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> playersGroup;

        public InteractionProcessInputSystem(Contexts contexts) : base(contexts.input)
        {
            gameContext = contexts.game;
            // Only players that already hold a target are listed, so a player without one is never
            // visited.
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.InteractionTarget)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.AnyOf(InputMatcher.InputInteract, InputMatcher.InputAlternativeInteract).Added());
        }

        protected override bool Filter(InputEntity entity)
        {
            // Both flags are checked again because an entity collected for one flag may have lost
            // it by the time Execute runs.
            return entity.hasInputControllerId && (entity.isInputInteract || entity.isInputAlternativeInteract);
        }

        protected override void Execute(List<InputEntity> entities)
        {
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

                    var target = gameContext.GetEntityWithId(player.interactionTarget.InteractableEntityId);
                    if (target == null || target.isDestroyed || !target.isInteractable || !target.hasInteractableHandler)
                    {
                        continue;
                    }

                    // An input carrying both flags counts as Interact only.
                    if (input.isInputInteract)
                    {
                        target.interactableHandler.Value.HandleInteraction(target, player);
                    }
                    else
                    {
                        target.interactableHandler.Value.HandleAlternativeInteraction(target, player);
                    }
                }
            }
        }
    }
}
