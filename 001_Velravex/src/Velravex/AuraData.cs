using System;

namespace Velravex
{
    /// <summary>
    /// Shape and look of an aura spawned around its owner; read by AuraHelper.
    /// </summary>
    [Serializable]
    public class AuraData
    {
    }
}
