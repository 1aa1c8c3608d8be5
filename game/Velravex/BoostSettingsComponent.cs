/*
 * Holds the BoostsSettings that register on the state settings entity; BoostHelper reads them.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class BoostSettingsComponent : IComponent
    {
        public BoostsSettings Value;
    }
}
