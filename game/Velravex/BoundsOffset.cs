using System;

namespace Velravex
{
    /// <summary>
    /// Margins kept between a followed target and the camera view edges.
    /// </summary>
    [Serializable]
    public class BoundsOffset
    {
    }
}
