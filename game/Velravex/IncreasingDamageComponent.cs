/*
 * Game-context component holding one IncreasingDamageData settings reference per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class IncreasingDamageComponent : IComponent
    {
        public IncreasingDamageData Value;
    }
}
