using System;

namespace Velravex
{
    /// <summary>
    /// Settings of damage that increases over time, such as a laser.
    /// </summary>
    [Serializable]
    public class IncreasingDamageData
    {
    }
}
