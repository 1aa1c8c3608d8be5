using System;

namespace Velravex
{
    /// <summary>
    /// Reference to the saw trap set-up used by room generation.
    /// </summary>
    [Serializable]
    public class SawSetupReference
    {
    }
}
