/*
 * View-linked component giving access to the floating like-count view.
 */
using Entitas;

namespace Velravex
{
    [Game]
    [ViewLink]
    public sealed class LikeCollectViewComponent : IComponent
    {
        public LikeChangedAmountView Value;
    }
}
