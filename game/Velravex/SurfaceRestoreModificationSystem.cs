/*
 * Runs after SurfaceModification is removed and undoes SurfaceApplyModificationSystem: the saved
 * mass and drag go back on the rigidbody, and the saved values are dropped so the next surface
 * saves fresh originals.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An actor that leaves its surface gets back the rigidbody mass and drag it had before the modification.
    /// </summary>
    public class SurfaceRestoreModificationSystem : ReactiveSystem<GameEntity>
    {
        public SurfaceRestoreModificationSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SurfaceModification.Removed());
        }

        protected override bool Filter(GameEntity entity)
        {
            // Checked again because the modification may have been added back between its removal
            // and this run.
            return !entity.hasSurfaceModification && entity.hasSurfaceRigidbodyValueBeforeModification;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // Without a rigidbody the saved values are still removed, so no stale originals
                // remain.
                if (e.hasRigidbody2d && e.rigidbody2d.Value != null)
                {
                    Rigidbody2D rigidbody = e.rigidbody2d.Value;
                    rigidbody.mass = e.surfaceRigidbodyValueBeforeModification.Mass;
                    rigidbody.drag = e.surfaceRigidbodyValueBeforeModification.Drag;
                }

                e.RemoveSurfaceRigidbodyValueBeforeModification();
            }
        }
    }
}
