/*
 * State-context component that IndicatorsSettings.RegisterSettings adds, holding that settings
 * object.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class IndicatorsSettingsComponent : IComponent
    {
        public StateSettings Value;
    }
}
