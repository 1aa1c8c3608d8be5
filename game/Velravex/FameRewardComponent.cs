/*
 * Game-context component storing a single integer reward value on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FameRewardComponent : IComponent
    {
        public int Value;
    }
}
