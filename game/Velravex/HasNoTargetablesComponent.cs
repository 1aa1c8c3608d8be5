/*
 * A flag component on game entities; its presence is its only data.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HasNoTargetablesComponent : IComponent
    {
    }
}
