/*
 * State-context component holding the registered SurfacesSettings.
 */
using Entitas;

namespace Velravex
{
    [State] public sealed class SurfacesSettingsComponent : IComponent
    {
        public SurfacesSettings Value;
    }
}
