using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Picks each targeting actor's target, while its targeting is allowed, among the living, targetable, visible
    /// entities of the team it targets, only the high-priority (taunting) ones while there are any. The closest is
    /// taken when there is no valid target yet, and again while an
    /// actor that targets only when moving moves; a forced change steps to the next or previous candidate. Writes the
    /// target, the direction to it (or the last movement direction without one) and whether it is in the weapon's
    /// range.
    /// </summary>
    public class TargetingSelectTargetSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> actors;

        public TargetingSelectTargetSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            actors = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.TargetingActor, GameMatcher.Position, GameMatcher.TargetingTargetsTeam)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var actor in actors.GetEntities())
            {
                // An actor whose targeting is not allowed (DisableTargetingAction) lets its target go.
                var target = actor.isTargetingAllowed ? SelectTarget(actor) : null;
                if (actor.hasTargetingForceChange && actor.targetingForceChange.Value != TargetingForceChangeType.NONE)
                {
                    actor.ReplaceTargetingForceChange(TargetingForceChangeType.NONE);
                }

                if (target == null)
                {
                    if (actor.hasTargetingCurrentTarget)
                    {
                        actor.RemoveTargetingCurrentTarget();
                    }

                    actor.isTargetingCurrentTargetInRange = false;
                    if (actor.hasMovementDirection && actor.movementDirection.Value != Vector2.zero)
                    {
                        actor.ReplaceTargetingCurrentDirection(actor.movementDirection.Value.normalized);
                    }

                    continue;
                }

                var toTarget = target.position.Value - actor.position.Value;
                if (!actor.hasTargetingCurrentTarget || actor.targetingCurrentTarget.EntityId != target.id.value)
                {
                    actor.ReplaceTargetingCurrentTarget(target.id.value);
                }

                actor.ReplaceTargetingCurrentDirection(toTarget.normalized);
                actor.isTargetingCurrentTargetInRange = IsInWeaponRange(actor, toTarget.magnitude);
            }
        }

        private GameEntity SelectTarget(GameEntity actor)
        {
            // Candidates in a fixed order (by id), so next and previous step through the same list.
            var candidates = gameContext.GetEntitiesWithTeam(actor.targetingTargetsTeam.Value)
                .Where(IsValidTarget)
                .OrderBy(x => x.id.value)
                .ToList();

            if (candidates.Count == 0)
            {
                return null;
            }

            // A taunting (high-priority) target draws the targeting away from the others while it lasts.
            if (candidates.Any(x => x.isTargetingHighPriority))
            {
                candidates = candidates.Where(x => x.isTargetingHighPriority).ToList();
            }

            var current = TargetingHelper.GetCurrentTarget(actor);
            var currentIndex = current != null ? candidates.IndexOf(current) : -1;
            var forceChange = actor.hasTargetingForceChange ? actor.targetingForceChange.Value : TargetingForceChangeType.NONE;

            if (currentIndex >= 0 && forceChange != TargetingForceChangeType.NONE)
            {
                // NEXT is +1 and PREVIOUS -1: a step through the list, wrapping at both ends.
                var step = (int)forceChange;
                return candidates[(currentIndex + step + candidates.Count) % candidates.Count];
            }

            var keepCurrent = currentIndex >= 0 && !(actor.isTargetingOnlyWhenMoving && actor.isMoving);
            if (keepCurrent)
            {
                return current;
            }

            var position = actor.position.Value;
            return candidates.OrderBy(x => Vector2.Distance(position, x.position.Value)).First();
        }

        /// <summary>
        /// A target is a living targetable actor with a position that no invisibility hides.
        /// </summary>
        private static bool IsValidTarget(GameEntity entity)
        {
            return entity.isTargetableActor && entity.hasPosition && entity.hasId
                   && !entity.isDestroyed && !entity.isHealthDead
                   && !(entity.hasTargetingInvisibleTimer && entity.targetingInvisibleTimer.Value > 0f);
        }

        private bool IsInWeaponRange(GameEntity actor, float distance)
        {
            var weapon = actor.hasAttackingActor ? AttackingHelper.GetWeaponForAttackingActor(actor) : null;
            return weapon != null && weapon.hasAttackingRange && distance <= AttackingHelper.GetWeaponRange(weapon);
        }
    }
}
