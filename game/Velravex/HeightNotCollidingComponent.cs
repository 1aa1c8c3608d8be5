/*
 * Game-context flag component without fields, present or absent per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HeightNotCollidingComponent : IComponent
    {
    }
}
