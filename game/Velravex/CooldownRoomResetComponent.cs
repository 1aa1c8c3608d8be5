/*
 * Data-free flag component on game entities, named cooldown room reset.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownRoomResetComponent : IComponent
    {
    }
}
