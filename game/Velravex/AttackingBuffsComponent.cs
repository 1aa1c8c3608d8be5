/*
 * Game component that holds the array of Buff values.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingBuffsComponent : IComponent
    {
        public Buff[] Value;
    }
}
