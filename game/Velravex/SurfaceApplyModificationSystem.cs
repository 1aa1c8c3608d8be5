using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A surface modification multiplies the actor's rigidbody mass and drag; the values from before the first
    /// modification are kept (SurfaceRigidbodyValueBeforeModification), so moving from one surface to another
    /// multiplies the original values, not the modified ones.
    /// </summary>
    public class SurfaceApplyModificationSystem : ReactiveSystem<GameEntity>
    {
        public SurfaceApplyModificationSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SurfaceModification.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasSurfaceModification && entity.hasRigidbody2d && entity.rigidbody2d.Value != null;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                Rigidbody2D rigidbody = e.rigidbody2d.Value;
                if (!e.hasSurfaceRigidbodyValueBeforeModification)
                {
                    e.AddSurfaceRigidbodyValueBeforeModification(rigidbody.mass, rigidbody.drag);
                }

                rigidbody.mass = e.surfaceRigidbodyValueBeforeModification.Mass * e.surfaceModification.MassMultiplier;
                rigidbody.drag = e.surfaceRigidbodyValueBeforeModification.Drag * e.surfaceModification.DragMultiplier;
            }
        }
    }
}
