using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A projectile's size scales its view, and with it the view's colliders, so a bigger bullet hits what a
    /// bigger bullet touches.
    /// </summary>
    public class ProjectileSizeApplyToViewSystem : ReactiveSystem<GameEntity>
    {
        public ProjectileSizeApplyToViewSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AllOf(GameMatcher.ProjectileSize, GameMatcher.View));
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasProjectileSize && entity.hasView && entity.view.Value != null;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var size = e.projectileSize.Value;
                e.view.Value.transform.localScale = new Vector3(size, size, 1f);
            }
        }
    }
}
