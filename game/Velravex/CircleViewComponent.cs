/*
 * Attaches an ICircleView to a game entity as its only value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CircleViewComponent : IComponent
    {
        public ICircleView Value;
    }
}
