/*
 * Game-context component carrying one PlayersFightData value named Fight.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ResolvePlayerFightComponent : IComponent
    {
        public PlayersFightData Fight;
    }
}
