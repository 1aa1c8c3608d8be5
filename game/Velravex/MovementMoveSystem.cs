using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Moves movable entities along their direction, or towards their destination, by their current movement force.
    /// </summary>
    public class MovementMoveSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;

        public MovementMoveSystem(Contexts contexts)
        {
            group = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Movable, GameMatcher.Position)
                .AnyOf(GameMatcher.MovementDirection, GameMatcher.MovementDestination)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.SpecialMovePerforming, GameMatcher.TranslationToPoint));
        }

        public void Execute()
        {
            foreach (var e in group.GetEntities())
            {
                // The force starts from the default one; enemies replace it when activated or deactivated.
                if (!e.hasMovementForce && e.hasMovementDefaultForce)
                {
                    e.AddMovementForce(e.movementDefaultForce.Value);
                }

                var step = MovementHelper.GetCurrentMovementForce(e) * Time.deltaTime;
                var position = e.position.Value;

                if (e.hasMovementDestination)
                {
                    var destination = e.movementDestination.Value;
                    var toDestination = destination - position;
                    if (toDestination.magnitude <= step)
                    {
                        e.RemoveMovementDestination();
                        e.ReplaceMovementDirection(Vector2.zero);
                        e.ReplacePosition(destination);
                        continue;
                    }
                    e.ReplaceMovementDirection(toDestination.normalized);
                }

                var direction = e.movementDirection.Value;
                if (direction == Vector2.zero || step <= 0f)
                {
                    continue;
                }
                // Input may be shorter than one (a half tilted stick), so only longer vectors are cut to one.
                e.ReplacePosition(position + Vector2.ClampMagnitude(direction, 1f) * step);
            }
        }
    }
}
