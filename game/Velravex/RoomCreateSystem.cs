/*
 * At startup, creates a new game entity and has a room factory build it from the layout that the
 * catalog returns for the current map node's room settings.
 */
using Entitas;

namespace Velravex
{
    public class RoomCreateSystem : IInitializeSystem
    {
        private readonly StateContext stateContext;

        public RoomCreateSystem(Contexts contexts)
        {
            stateContext = contexts.state;
        }

        public void Initialize()
        {
            GameEntity entity = Contexts.sharedInstance.game.CreateEntity();
            RoomFactory roomFactory = new RoomFactory();

            var roomSettings = stateContext.runEntity.runCurrentMapNode.Value.Room;
            BaseRoomLayout roomLayout = stateContext.settingsEntity.roomLayoutsCatalog.Value.WithSettings(roomSettings);

            roomFactory.CreateRoom(entity, roomLayout);
        }
    }
}
