/*
 * Game component storing the minimum and maximum 2D positions of the camera bounds.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CameraBoundsComponent : IComponent
    {
        public UnityEngine.Vector2 MinPosition;
        public UnityEngine.Vector2 MaxPosition;
    }
}
