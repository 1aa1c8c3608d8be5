/*
 * Skin name a player wears; SkinSwitcherHelper compares these names across players.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinCurrentComponent : IComponent
    {
        public string Value;
    }
}
