/*
 * Holds the players fight settings on a state entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class PlayersFightSettingsComponent : IComponent
    {
        public PlayersFightSettings Value;
    }
}
