using System;

namespace Velravex
{
    /// <summary>
    /// Settings of sine movement of a projectile.
    /// </summary>
    [Serializable]
    public class SineData
    {
    }
}
