/*
 * Flag letting an entity with Damage hit others even when it has no Attack.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HittingActorComponent : IComponent
    {
    }
}
