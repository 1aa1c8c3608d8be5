/*
 * Holds the InvisibilityView shown while the invisibility timer runs.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TargetingInvisibleViewComponent : IComponent
    {
        public InvisibilityView Value;
    }
}
