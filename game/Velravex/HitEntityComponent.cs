/*
 * Game-context component referencing another GameEntity directly rather than by id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HitEntityComponent : IComponent
    {
        public GameEntity Value;
    }
}
