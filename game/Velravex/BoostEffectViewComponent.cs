/*
 * Holds the BoostEffectView instance attached to a game entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoostEffectViewComponent : IComponent
    {
        public BoostEffectView Value;
    }
}
