/*
 * State-context component that LobbySettings.RegisterSettings adds, holding a StateSettings
 * reference.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class LobbySettingsComponent : IComponent
    {
        public StateSettings Value;
    }
}
