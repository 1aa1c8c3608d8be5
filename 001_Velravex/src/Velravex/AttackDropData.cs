using System;

namespace Velravex
{
    /// <summary>
    /// What a weapon attack drops where it lands.
    /// </summary>
    [Serializable]
    public class AttackDropData
    {
    }
}
