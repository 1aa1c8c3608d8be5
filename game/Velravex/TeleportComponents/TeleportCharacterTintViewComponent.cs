/*
 * Holds the TeleportCharacterTintView instance attached to a game entity.
 */
using Entitas;

namespace Velravex.TeleportComponents
{
    [Game]
    public sealed class TeleportCharacterTintViewComponent : IComponent
    {
        public Velravex.TeleportCharacterTintView Value;
    }
}
