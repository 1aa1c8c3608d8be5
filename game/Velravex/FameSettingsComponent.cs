/*
 * Holds the StateSettings that FameSettings registers; FameService casts it back to FameSettings.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class FameSettingsComponent : IComponent
    {
        public StateSettings Value;
    }
}
