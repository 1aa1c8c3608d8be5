/*
 * Each Execute starts from an empty map and keeps no state of its own between frames: players are
 * matched first, then every interactable's in-range flag is brought into line with that map. The
 * flag and the view's SetSomeoneInRange call change only when the flag's value flips, so views
 * hear of transitions rather than getting a call every frame. GetCollider is shared with
 * InteractableAutoInteractSystem, so both systems measure range with the same collider.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Each frame gives every controllable living player the nearest interactable whose view collider holds it
    /// and whose filter lets it in as its interaction target, and marks the interactables someone is in range of.
    /// Auto-interacting interactables are left to InteractableAutoInteractSystem.
    /// </summary>
    public class InteractableSelectTargetSystem : IExecuteSystem
    {
        /// <summary>
        /// Excludes dead and destroyed players; the last loop of Execute strips the target from any
        /// actor that has dropped out of this group.
        /// </summary>
        private readonly IGroup<GameEntity> playersGroup;
        private readonly IGroup<GameEntity> interactablesGroup;
        /// <summary>
        /// Entities still flagged as in range are revisited so that those which left
        /// interactablesGroup still get their flag cleared.
        /// </summary>
        private readonly IGroup<GameEntity> inRangeGroup;
        private readonly IGroup<GameEntity> targetingGroup;

        public InteractableSelectTargetSystem(Contexts contexts)
        {
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
            interactablesGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Interactable, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.InteractableAutoInteract));
            inRangeGroup = contexts.game.GetGroup(GameMatcher.InteractableSomeoneInRange);
            targetingGroup = contexts.game.GetGroup(GameMatcher.InteractionTarget);
        }

        public void Execute()
        {
            // Interactable id -> id of the actor that has it as its target (the first one found).
            var targetedBy = new Dictionary<int, int>();
            // Snapshot taken once and reused for every player and for the refresh loop that
            // follows.
            var interactables = interactablesGroup.GetEntities();

            foreach (var player in playersGroup.GetEntities())
            {
                var target = FindNearest(player, interactables);
                if (target == null)
                {
                    if (player.hasInteractionTarget)
                    {
                        player.RemoveInteractionTarget();
                    }
                    continue;
                }

                // Replaced only when the id differs, so a player keeping the same target keeps its
                // InProgress value.
                if (!player.hasInteractionTarget || player.interactionTarget.InteractableEntityId != target.id.value)
                {
                    player.ReplaceInteractionTarget(target.id.value, false);
                }

                // When two players pick the same interactable, the one met first in group order is
                // the id the view is given.
                if (!targetedBy.ContainsKey(target.id.value))
                {
                    targetedBy.Add(target.id.value, player.id.value);
                }
            }

            foreach (var interactable in interactables)
            {
                RefreshSomeoneInRange(interactable, targetedBy);
            }

            // Interactables that stopped being interactable while someone was in range.
            foreach (var interactable in inRangeGroup.GetEntities())
            {
                RefreshSomeoneInRange(interactable, targetedBy);
            }

            // A player that stopped being controllable or died keeps no target.
            foreach (var actor in targetingGroup.GetEntities())
            {
                if (!playersGroup.ContainsEntity(actor))
                {
                    actor.RemoveInteractionTarget();
                }
            }
        }

        /// <summary>
        /// Distance is measured to the interactable's position, not to its collider edge, and the
        /// strict less-than keeps the earlier entry on a tie; for example, overlapping candidates
        /// at 2.0 and 1.5 pick the second, and with no overlapping collider the result is null.
        /// </summary>
        private static GameEntity FindNearest(GameEntity player, GameEntity[] interactables)
        {
            var position = player.position.Value;
            GameEntity nearest = null;
            var nearestDistance = float.MaxValue;
            foreach (var interactable in interactables)
            {
                var collider = GetCollider(interactable);
                if (collider == null || !collider.OverlapPoint(position))
                {
                    continue;
                }

                if (interactable.hasInteractableFilter && !interactable.interactableFilter.ShouldInteractWith(player))
                {
                    continue;
                }

                var distance = Vector2.Distance(position, interactable.position.Value);
                if (distance < nearestDistance)
                {
                    nearest = interactable;
                    nearestDistance = distance;
                }
            }

            return nearest;
        }

        private static void RefreshSomeoneInRange(GameEntity interactable, Dictionary<int, int> targetedBy)
        {
            // A destroyed or no-longer-interactable entity counts as out of range even when a
            // player still targets it.
            var inRange = interactable.isInteractable && !interactable.isDestroyed && targetedBy.ContainsKey(interactable.id.value);
            if (interactable.isInteractableSomeoneInRange == inRange)
            {
                return;
            }

            interactable.isInteractableSomeoneInRange = inRange;
            if (interactable.hasInteractableView)
            {
                // The view gets the id of the player that targets it, or -1 once nobody is in
                // range.
                interactable.interactableView.Value.SetSomeoneInRange(inRange, inRange ? targetedBy[interactable.id.value] : -1);
            }
        }

        /// <summary>
        /// The collider on the view's own object is the interactable's range.
        /// </summary>
        internal static Collider2D GetCollider(GameEntity interactable) =>
            interactable.hasView && interactable.view.Value != null ? interactable.view.Value.GetComponent<Collider2D>() : null;
    }
}
