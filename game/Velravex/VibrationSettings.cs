using System;

namespace Velravex
{
    /// <summary>
    /// Controller vibration settings.
    /// </summary>
    [Serializable]
    public class VibrationSettings
    {
    }
}
