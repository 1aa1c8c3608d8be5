/*
 * Runs a mine's explosion, given the mine entity and the entity that set it off.
 */
namespace Velravex
{
    public interface IMineHandler
    {
        void Explode(GameEntity mineEntity, GameEntity triggeringEntity);
    }
}
