/*
 * Game-context flag component with no fields, present or absent per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthDamagedComponent : IComponent
    {
    }
}
