/*
 * Data-less flag; Entitas exposes it as isBeingResurrected on game entities.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BeingResurrectedComponent : IComponent
    {
    }
}
