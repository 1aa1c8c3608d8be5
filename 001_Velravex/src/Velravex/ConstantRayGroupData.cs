using System;

namespace Velravex
{
    /// <summary>
    /// Settings of a group of constant rays fired by a weapon attack.
    /// </summary>
    [Serializable]
    public class ConstantRayGroupData
    {
    }
}
