/*
 * Game component that holds a list of float angle offsets for attacks.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingAdditionalAttackComponent : IComponent
    {
        public List<float> AttacksAngleOffset;
    }
}
