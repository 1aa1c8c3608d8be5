/*
 * IVisibilityView whose Hide or Show VisibilityPerformChangeSystem calls with a done callback.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VisibilityViewComponent : IComponent
    {
        public IVisibilityView Value;
    }
}
