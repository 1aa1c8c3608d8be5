using System;

namespace Velravex
{
    /// <summary>
    /// One extra attack added to a weapon by the additional attack buff.
    /// </summary>
    [Serializable]
    public class AdditionalAttackData
    {
    }
}
