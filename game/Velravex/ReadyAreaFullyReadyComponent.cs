/*
 * Set when the countdown ends, which takes the area out of both ready-area groups.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReadyAreaFullyReadyComponent : IComponent
    {
    }
}
