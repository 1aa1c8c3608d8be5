/*
 * View-linked component holding the entity's IJumpingView.
 */
using Entitas;

namespace Velravex
{
    [Game]
    [ViewLink]
    public sealed class JumpingViewComponent : IComponent
    {
        public IJumpingView Value;
    }
}
