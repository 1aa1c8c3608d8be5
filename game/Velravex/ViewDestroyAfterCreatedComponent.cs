/*
 * Game-context flag component with no data, only present or absent.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewDestroyAfterCreatedComponent : IComponent
    {
    }
}
