/*
 * Links a game entity to its SponsorsStandView; adding it triggers SponsorsStandCreateSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SponsorsStandViewComponent : IComponent
    {
        public SponsorsStandView Value;
    }
}
