/*
 * Field-less game-context flag component, present or absent per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HeightInAirComponent : IComponent
    {
    }
}
