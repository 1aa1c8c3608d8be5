using System;

namespace Velravex
{
    /// <summary>
    /// Effect applied repeatedly over time.
    /// </summary>
    [Serializable]
    public class AffectingOverTimeData
    {
    }
}
