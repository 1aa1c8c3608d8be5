/*
 * State-context component that HeightSettings.RegisterSettings adds, holding that settings object.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class HeightSettingsComponent : IComponent
    {
        public StateSettings Value;
    }
}
