/*
 * Game-context component carrying an integer mine id on an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MineSourceComponent : IComponent
    {
        public int MineId;
    }
}
