/*
 * Data-free flag component on game entities, named cooldown rooms ready.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownRoomsReadyComponent : IComponent
    {
    }
}
