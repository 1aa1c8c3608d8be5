/*
 * Flag that VisibilityPerformChangeSystem consumes to hide the view and make the actor
 * untargetable.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class VisibilityPerformHideComponent : IComponent
    {
    }
}
