/*
 * Game component linking an actor to its rushing view and its markers.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class RushingViewComponent : IComponent
    {
        public IRushingView Value;
    }
}
