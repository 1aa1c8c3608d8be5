using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Turns the movement view towards the direction and plays the walk at the current speed, or stands when stopped.
    /// </summary>
    public class MovementUpdateViewSystem : ReactiveSystem<GameEntity>
    {
        public MovementUpdateViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.MovementDirection.Added(), GameMatcher.Moving.AddedOrRemoved());
        }

        // Entities made unmovable (cutscenes, StopMovingAction) drive their view themselves.
        protected override bool Filter(GameEntity entity)
        {
            return entity.hasMovementView && entity.isMovable && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var view = e.movementView.Value;
                if (e.hasMovementDirection && e.movementDirection.Value != Vector2.zero)
                {
                    view.UpdateFacingDirection(e.movementDirection.Value);
                }
                view.Move(e.isMoving ? MovementHelper.GetCurrentMovementForce(e) : 0f);
            }
        }
    }
}
