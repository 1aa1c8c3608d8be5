using System;

namespace Velravex
{
    /// <summary>
    /// Settings of pulling.
    /// </summary>
    [Serializable]
    public class PullingData
    {
    }
}
