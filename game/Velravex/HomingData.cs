using System;

namespace Velravex
{
    /// <summary>
    /// Settings of homing translation.
    /// </summary>
    [Serializable]
    public class HomingData
    {
    }
}
