using System;

namespace Velravex
{
    /// <summary>
    /// Settings of one constant ray.
    /// </summary>
    [Serializable]
    public class ConstantRayData
    {
    }
}
