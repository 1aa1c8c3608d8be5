/*
 * Game-context flag component without fields; only whether it is present matters.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AfterGameInvincible : IComponent
    {
    }
}
