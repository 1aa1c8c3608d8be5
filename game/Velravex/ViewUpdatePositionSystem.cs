using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Moves the view to the entity's Position once everything that moves (and the collision sweep) has run, so the
    /// transform shows where the entity now is; the depth (z) of the view is kept.
    /// </summary>
    public class ViewUpdatePositionSystem : ReactiveSystem<GameEntity>
    {
        public ViewUpdatePositionSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Position.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasPosition && entity.hasTransform && entity.transform.Value != null && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var transform = e.transform.Value;
                var position = e.position.Value;
                transform.position = new Vector3(position.x, position.y, transform.position.z);
            }
        }
    }
}
