/*
 * Game-context flag component with no data; its presence marks manual attacking as allowed for an
 * entity.
 */
using Entitas;

namespace Velravex.ManualAttacking
{
    [Game]
    public sealed class ManualAttackingAllowedComponent : IComponent
    {
    }
}
