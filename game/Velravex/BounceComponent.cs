/*
 * Bounce settings carried by a game entity as BounceData.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BounceComponent : IComponent
    {
        public BounceData Value;
    }
}
