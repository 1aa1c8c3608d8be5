/*
 * Polls every frame: for each live surface-checking actor with a position it tests the point under
 * it with a physics overlap, then adds, replaces or removes SurfaceModification, which the
 * reactive apply and restore systems turn into rigidbody mass and drag.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Checks what each surface checking actor stands on: a collider on the surfaces layer whose surface has settings
    /// gives it that surface's mass and drag multipliers (SurfaceModification); off every such surface it loses them.
    /// </summary>
    public class SurfaceCheckSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> group;
        private readonly StateContext stateContext;

        public SurfaceCheckSystem(Contexts contexts)
        {
            stateContext = contexts.state;
            group = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.SurfaceCheckingActor, GameMatcher.Position)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            // Read from the state context on every run rather than cached in the constructor.
            SurfacesSettings settings = stateContext.settingsEntity.surfacesSettings.Value;
            foreach (var e in group.GetEntities())
            {
                SurfaceSettings surfaceSettings = GetSurfaceSettings(settings, e.position.Value);
                if (surfaceSettings == null)
                {
                    if (e.hasSurfaceModification)
                    {
                        e.RemoveSurfaceModification();
                    }

                    continue;
                }

                // Replaces only when the component is missing or a multiplier differs, because
                // each replace retriggers SurfaceApplyModificationSystem; standing still on a
                // surface with 2 and 0.5 replaces once, then nothing until the surface changes.
                if (!e.hasSurfaceModification || e.surfaceModification.MassMultiplier != surfaceSettings.MassMultiplier ||
                    e.surfaceModification.DragMultiplier != surfaceSettings.DragMultiplier)
                {
                    e.ReplaceSurfaceModification(surfaceSettings.MassMultiplier, surfaceSettings.DragMultiplier);
                }
            }
        }

        private static SurfaceSettings GetSurfaceSettings(SurfacesSettings settings, Vector2 position)
        {
            // Only one collider at the point is considered, so overlapping surfaces are not
            // combined; GetComponentInParent also finds a SurfaceView higher up the collider's
            // hierarchy.
            Collider2D surfaceCollider = Physics2D.OverlapPoint(position, settings.SurfacesLayerMask);
            SurfaceView surfaceView = surfaceCollider != null ? surfaceCollider.GetComponentInParent<SurfaceView>() : null;
            if (surfaceView == null)
            {
                return null;
            }

            // A surface kind missing from SurfacesMap counts as no surface and removes any
            // modification.
            return settings.SurfacesMap.TryGetValue(surfaceView.Surface, out SurfaceSettings surfaceSettings) ? surfaceSettings : null;
        }
    }
}
