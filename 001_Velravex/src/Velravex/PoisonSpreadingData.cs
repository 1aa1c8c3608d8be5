using System;

namespace Velravex
{
    /// <summary>
    /// Poison passed on by poisoning attacks.
    /// </summary>
    [Serializable]
    public class PoisonSpreadingData
    {
    }
}
