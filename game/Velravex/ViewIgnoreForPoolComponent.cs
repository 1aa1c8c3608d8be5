/*
 * Game-context flag that makes ViewDestroySystem destroy a view instead of deactivating it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewIgnoreForPoolComponent : IComponent
    {
    }
}
