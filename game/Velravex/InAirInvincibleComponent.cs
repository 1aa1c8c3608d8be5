/*
 * Flag component with no fields in the game context, present or absent per entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InAirInvincibleComponent : IComponent
    {
    }
}
