/*
 * Flag that makes TargetingSelectTargetSystem pick targets for the entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingActorComponent : IComponent
    {
    }
}
