/*
 * Field-less game-context flag component, present or absent on each entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HittingAffectComponent : IComponent
    {
    }
}
