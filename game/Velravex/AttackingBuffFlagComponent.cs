/*
 * Game component that holds one int, the id of the attacking entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingBuffFlagComponent : IComponent
    {
        public int AttackingEntityId;
    }
}
