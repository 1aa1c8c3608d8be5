/*
 * Game-context flag component with no data; its presence marks an entity as a manual attacking
 * actor.
 */
using Entitas;

namespace Velravex.ManualAttacking
{
    [Game]
    public sealed class ManualAttackingActorComponent : IComponent
    {
    }
}
