/*
 * Request component holding the id of the player who interacted.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ShowSponsorsManagementRequestComponent : IComponent
    {
        public int InteractingPlayerId;
    }
}
