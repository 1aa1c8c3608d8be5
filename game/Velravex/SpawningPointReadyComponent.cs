/*
 * Data-less flag component; its presence on an entity is all it says.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpawningPointReadyComponent : IComponent
    {
    }
}
