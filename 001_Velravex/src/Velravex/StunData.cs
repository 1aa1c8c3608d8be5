using System;

namespace Velravex
{
    /// <summary>
    /// Settings of a stun.
    /// </summary>
    [Serializable]
    public class StunData
    {
    }
}
