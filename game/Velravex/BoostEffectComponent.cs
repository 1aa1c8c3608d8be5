/*
 * Request entity from BoostHelper.EnableBoostEffect: which boost to show on which player.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoostEffectComponent : IComponent
    {
        public BoostType BoostType;
        public GameEntity Player;
    }
}
