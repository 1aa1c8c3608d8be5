/*
 * Ray group data of a constant ray weapon, handed to the ConstantRayActor component of its actor.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingConstantRayComponent : IComponent
    {
        public ConstantRayGroupData Value;
    }
}
