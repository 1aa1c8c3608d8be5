/*
 * Creates a prize creator entity for a given room entity.
 */
namespace Velravex {
    public interface IRoomPrizeHandler {
        GameEntity CreatePrizeCreator (GameEntity roomEntity);
    }
}
