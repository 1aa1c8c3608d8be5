/*
 * Flag that makes SurfaceCheckSystem test which surface the entity stands on.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SurfaceCheckingActorComponent : IComponent
    {
    }
}
