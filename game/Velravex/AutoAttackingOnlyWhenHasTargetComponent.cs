/*
 * Flag: the actor auto attacks only while it has a current target.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AutoAttackingOnlyWhenHasTargetComponent : IComponent
    {
    }
}
