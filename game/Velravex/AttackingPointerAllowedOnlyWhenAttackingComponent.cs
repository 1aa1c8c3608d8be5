/*
 * Weapon flag that shows its aim pointer only while its actor's manual attack input is set.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingPointerAllowedOnlyWhenAttackingComponent : IComponent
    {
    }
}
