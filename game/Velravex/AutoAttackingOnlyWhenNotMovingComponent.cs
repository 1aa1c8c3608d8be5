/*
 * Flag: the actor auto attacks only while it is not moving.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AutoAttackingOnlyWhenNotMovingComponent : IComponent
    {
    }
}
