/*
 * Factory that turns a Buff and an owner id into a GameEntity.
 */
using Entitas;

namespace Velravex
{
    public interface IBuffFactory
    {
        GameEntity CreateBuff(Buff buff, int ownerId);
    }
}
