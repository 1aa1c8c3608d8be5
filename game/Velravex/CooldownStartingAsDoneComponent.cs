/*
 * Data-free flag component on game entities, named cooldown starting as done.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownStartingAsDoneComponent : IComponent
    {
    }
}
