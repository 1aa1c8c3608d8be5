using System;

namespace Velravex
{
    /// <summary>
    /// Settings of a slow.
    /// </summary>
    [Serializable]
    public class SlowData
    {
    }
}
