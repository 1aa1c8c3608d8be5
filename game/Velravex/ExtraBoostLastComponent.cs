/*
 * Game-context component storing a single integer value on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ExtraBoostLastComponent : IComponent
    {
        public int Value;
    }
}
