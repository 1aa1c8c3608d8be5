using System;

namespace Velravex
{
    /// <summary>
    /// Settings of bullet multiplying.
    /// </summary>
    [Serializable]
    public class BulletMultiplyData
    {
    }
}
