/*
 * Empty flag component; an entity that carries it is one the camera stops following.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CameraStopFollowingComponent : IComponent
    {
    }
}
