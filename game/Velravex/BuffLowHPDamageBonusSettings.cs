/*
 * Marker subtype of the low health settings that selects the damage bonus handler in BuffFactory.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BuffLowHPDamageBonusSettings : BuffLowHPBonusSettings
    {
    }
}
