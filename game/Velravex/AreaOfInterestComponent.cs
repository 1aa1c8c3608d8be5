/*
 * Flag marking an entity as an area that AreaOfInterestRefreshSystem refreshes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AreaOfInterestComponent : IComponent
    {
    }
}
