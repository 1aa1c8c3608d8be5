/*
 * Entitas state component that holds the registered PlayerSettings asset.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class PlayerSettingsComponent : IComponent
    {
        public PlayerSettings Value;
    }
}
