/*
 * Flag marking an actor that attacks on its own, without input.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AutoAttackingActorComponent : IComponent
    {
    }
}
