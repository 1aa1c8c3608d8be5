/*
 * Count of auto-revive items held, kept by DazeHelper.AddProtectionItem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedAutoReviveProtectionComponent : IComponent
    {
        public int Number;
    }
}
