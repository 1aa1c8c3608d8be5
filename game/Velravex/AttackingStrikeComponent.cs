/*
 * Game-context component that holds one integer value for an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingStrikeComponent : IComponent
    {
        public int Value;
    }
}
