using System;

namespace Velravex
{
    /// <summary>
    /// Bounds of the camera view in world space.
    /// </summary>
    [Serializable]
    public class CameraViewBounds
    {
    }
}
