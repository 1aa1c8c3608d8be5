/*
 * Holds the shared buff settings on a state entity, set by BuffsSettings.RegisterSettings.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class BuffsSettingsComponent : IComponent
    {
        public BuffsSettings Value;
    }
}
