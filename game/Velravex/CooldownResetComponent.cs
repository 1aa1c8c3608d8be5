/*
 * Flag that makes CooldownUpdateSystem restart a cooldown from zero; it is then cleared.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownResetComponent : IComponent
    {
    }
}
