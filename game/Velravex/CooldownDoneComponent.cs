/*
 * Flag set by CooldownUpdateSystem once elapsed time reaches the cooldown time.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownDoneComponent : IComponent
    {
    }
}
