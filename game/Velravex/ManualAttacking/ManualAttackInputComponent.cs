/*
 * Game-context flag component with no data; its presence marks manual attack input on an entity.
 */
using Entitas;

namespace Velravex.ManualAttacking
{
    [Game]
    public sealed class ManualAttackInputComponent : IComponent
    {
    }
}
