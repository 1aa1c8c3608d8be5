/*
 * Flag game component with no fields, which marks an entity by its presence.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PushingResistantComponent : IComponent
    {
    }
}
