/*
 * Holds which layers count as surfaces and the settings for each surface kind, and registers
 * itself on the state entity.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    public class SurfacesSettings : StateSettings
    {
        public LayerMask SurfacesLayerMask => surfacesLayerMask;
        [SerializeField] private LayerMask surfacesLayerMask;

        public IReadOnlyDictionary<Surface, SurfaceSettings> SurfacesMap => surfacesMap;
        [SerializeField] private Dictionary<Surface, SurfaceSettings> surfacesMap;

        public override void RegisterSettings(StateEntity entity)
        {
            // Stores this object as the state entity's SurfacesSettings component so it can be
            // looked up later.
            entity.AddSurfacesSettings(this);
        }
    }
}
