/*
 * Request components for management actions: moving to the room at a given index, and returning to
 * the lobby.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ManagementChangeRoomRequestComponent : IComponent
    {
        public int RoomIndex;
    }

    [Game]
    public sealed class ManagementReturnToLobbyRequestComponent : IComponent
    {
    }
}
