/*
 * Flag whose addition makes RoomMarkPlayersEnteredSystem mark every player as entered.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RoomEntranceActivateComponent : IComponent
    {
    }
}
