using System;

namespace Velravex
{
    /// <summary>
    /// Settings of translation offset.
    /// </summary>
    [Serializable]
    public class TranslationOffsetData
    {
    }
}
