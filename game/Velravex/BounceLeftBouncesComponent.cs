/*
 * Bounces a flying attack still has; TryBounce lowers it by one for each bounce.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BounceLeftBouncesComponent : IComponent
    {
        public int Value;
    }
}
