/*
 * Adds prize creation to the room prize handler, given the creator view and the room entity.
 */
namespace Velravex {
    public interface IRoomFinishPrizeHandler : IRoomPrizeHandler {
        void CreatePrize (IPrizeCreatorView creatorView, GameEntity roomEntity);
    }
}
