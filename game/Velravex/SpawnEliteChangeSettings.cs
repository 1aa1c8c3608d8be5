/*
 * Odin-serialized rule naming one wave by index and an optional random amount of that wave's units
 * to turn elite.
 */
using System;
using Sirenix.Serialization;

namespace Velravex
{
    [Serializable]
    public class SpawnEliteChangeSettings
    {
	    [OdinSerialize] 
	    private int eliteChangeWaveIndex;
	    [OdinSerialize] 
	    private OptionalRandomInt amountOfUnitsToChangeToElite;

	    public int EliteChangeWaveIndex => eliteChangeWaveIndex;
	    public OptionalRandomInt AmountOfUnitsToChangeToElite => amountOfUnitsToChangeToElite;
    }
}
