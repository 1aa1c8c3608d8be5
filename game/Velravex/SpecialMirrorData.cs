using System;

namespace Velravex
{
    /// <summary>
    /// Settings of the mirror special.
    /// </summary>
    [Serializable]
    public class SpecialMirrorData
    {
    }
}
