using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An auto-interacting interactable (spikes, trophies, hearts) handles each actor once, when the actor comes
    /// into its view collider and its filter lets the actor in; the actor must leave and come back to be handled
    /// again.
    /// </summary>
    public class InteractableAutoInteractSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> interactablesGroup;
        private readonly IGroup<GameEntity> actorsGroup;
        // Interactable id -> ids of the actors inside its collider last frame.
        private Dictionary<int, HashSet<int>> actorsInside = new Dictionary<int, HashSet<int>>();

        public InteractableAutoInteractSystem(Contexts contexts)
        {
            interactablesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Interactable, GameMatcher.InteractableAutoInteract,
                GameMatcher.InteractableHandler, GameMatcher.Position).NoneOf(GameMatcher.Destroyed));
            actorsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Position, GameMatcher.HealthCurrent)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            var insideNow = new Dictionary<int, HashSet<int>>();
            foreach (var interactable in interactablesGroup.GetEntities())
            {
                var collider = InteractableSelectTargetSystem.GetCollider(interactable);
                if (collider == null)
                {
                    continue;
                }

                if (!actorsInside.TryGetValue(interactable.id.value, out var wereInside))
                {
                    wereInside = new HashSet<int>();
                }

                var inside = new HashSet<int>();
                foreach (var actor in actorsGroup.GetEntities())
                {
                    if (actor == interactable || !collider.OverlapPoint(actor.position.Value))
                    {
                        continue;
                    }

                    inside.Add(actor.id.value);
                    if (wereInside.Contains(actor.id.value) || interactable.isDestroyed || !interactable.isInteractable)
                    {
                        continue;
                    }

                    if (!interactable.hasInteractableFilter || interactable.interactableFilter.ShouldInteractWith(actor))
                    {
                        interactable.interactableHandler.Value.HandleInteraction(interactable, actor);
                    }
                }

                insideNow[interactable.id.value] = inside;
            }

            // Interactables that are gone or no longer auto-interacting are forgotten.
            actorsInside = insideNow;
        }
    }
}
