/*
 * Marker subtype that selects the low health frequency handler in BuffFactory.
 */
using System;

namespace Velravex
{
    [Serializable]
    public class BuffLowHPFreqBonusSettings : BuffLowHPBonusSettings
    {
    }
}
