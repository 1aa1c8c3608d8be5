/*
 * Game component carrying the PlayersFightData that PlayerFightStartSystem hands on to be
 * resolved.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PlayerFightComponent : IComponent
    {
        public PlayersFightData Fight;
    }
}
