using System;

namespace Velravex
{
    /// <summary>
    /// Offset of following children from their root.
    /// </summary>
    [Serializable]
    public class FollowingPositionOffsetData
    {
    }
}
