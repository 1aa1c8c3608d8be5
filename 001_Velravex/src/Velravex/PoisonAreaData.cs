using System;

namespace Velravex
{
    /// <summary>
    /// Settings of a poison area.
    /// </summary>
    [Serializable]
    public class PoisonAreaData
    {
    }
}
