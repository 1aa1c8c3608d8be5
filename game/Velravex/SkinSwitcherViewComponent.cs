/*
 * Entitas game component that links an entity to its skin switcher stand view.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SkinSwitcherViewComponent : IComponent
    {
        public SkinSwitcherView Value;
    }
}
