/*
 * Set on a daze area: the id of its dazed player.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedPlayerIdComponent : IComponent
    {
        public int Value;
    }
}
