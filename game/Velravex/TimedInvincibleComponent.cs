/*
 * Data-free flag component; its presence alone marks a game entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TimedInvincibleComponent : IComponent
    {
    }
}
