/*
 * A drop weapon's data: the height each drop starts from and how fast it falls.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingDropComponent : IComponent
    {
        public AttackDropData Value;
    }
}
